using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs
{
	//***************************************************
	// Form overrided from REXExtensionControl
	//***************************************************
	public class SubNotes : REX.Common.REXExtensionControl
	{
		private System.ComponentModel.IContainer components;		// required by Designer

        /// <summary>
        /// Ext goes to the base control, and ThisMainExtension below casts it back.
        /// </summary>
        public SubNotes( REX.Common.REXExtension Ext )
            : base( Ext )
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent( );
		}
        /// <summary>
        /// Throws InvalidCastException if the base extension is not an Extension.
        /// </summary>
        internal Extension ThisMainExtension { get { return (Extension)base.ThisExtension; } }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal. The base call runs
			// either way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SubNotes ) );
            this.SuspendLayout( );
            // 
            // SubNotes
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Font = null;
            this.Name = "SubNotes";
            this.ResumeLayout( false );
		}
#endregion
	}
}
