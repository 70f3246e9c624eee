/*
 * Implements the REX extension hooks for running inside Robot Structural Analysis, with no
 * behaviour of its own. Every hook is empty or returns a fixed value, so the framework is always
 * allowed to run, close, load, save and use templates.
 */
using System;
using System.Xml.Serialization;

using System.Windows.Forms;

using RobotOM;
using Autodesk.REX.Framework;
using REX.Common;

namespace REX.NTC2008ExceptionalLoad.Main.Robot
{
	/// <summary>
	/// Utile nel caso l'estensione abbia la necessità di operare interamente all'interno
	/// di Robot Structural Analysis.
	/// </summary>
	internal class ExtensionRobot : REX.Common.REXExtensionObject, REX.Common.IREXExtension
	{
        public ExtensionRobot(REX.Common.REXExtension Ext )
            : base( Ext )
		{
		}

        /// <summary>
        /// Casts the framework's extension object to Extension; the cast throws
        /// InvalidCastException if ThisExtension is of another type.
        /// </summary>
        internal Extension ThisMainExtension { get { return (Extension)base.ThisExtension; } }

		#region Event Handlers
		public bool OnInitialize()
		{
			return true;
		}
		public void OnCreate()
		{
		}
		public void OnCreateDialogs()
		{
		}
		public void OnCreateLayout()
		{
		}
		public void OnSetDialogs()
		{
		}
		public void OnSetData()
		{
		}
		public void OnShowResults()
		{
		}
        public void OnActivateLayout( REX.Common.REXLayoutItem LItem, bool Activate)
		{
		}
        public void OnErrorSelected( REXErrorsEventArgs e)
		{
		}
		public bool OnCanRun()
		{
			return true;
		}
		public void OnRun()
		{
		}
		public bool OnCanClose()
		{
			return true;
		}
		public bool OnCanClose(REX.Common.REXCanCloseType Type)
		{
			return true;
		}
		public void OnClose()
		{
		}
        public void OnPreferencesChanged()
        {
        }
        /// <summary>
        /// Text lookups yield an empty string, and commands and events yield null.
        /// </summary>
        public string OnGetText(string Name)
        {
			return "";
		}
		public object OnCommand(ref REXCommand CommandStruct)
		{
			return null;
		}
		public object OnEvent(ref REXEvent EventStruct)
		{
			return null;
		}
		public void OnUpdateDialogs()
		{
		}

		public bool OnDataLoad()
		{
			return true;
		}
		public void OnDataLoaded(bool Result)
		{
		}
		public bool OnDataSave()
		{
			return true;
		}
		public void OnDataSaved(bool Result)
		{
		}
		/// <summary>
		/// Reports through Implemented that clearing is not handled here, while still returning
		/// true.
		/// </summary>
		public bool OnClear(out bool Implemented)
		{
			Implemented = false;
			return true;
		}
		public bool OnLoadTemplate()
		{
			return true;
		}
		public bool OnSaveTemplate()
		{
			return true;
		}
		#endregion
    }
}
