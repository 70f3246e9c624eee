// Stand-in for the REX framework's controls (REX.Controls.Common, REX.Controls.Forms), which the
// host gives the module and which are not to be had here. It holds only the members that src/
// calls. Designer properties that nothing reads are only stored.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Autodesk.REX.Framework;
using REX.Controls.Common;

namespace REX.Controls.Common
{
    public enum EControlState { CORRECT = 0, INCORRECT }

    public enum EControlType { ReadEditControl = 1, BASE = 3 }

    public enum EOnDisable { EMPTY_TEXT }

    public enum EFractialRound { DISABLED }

    public interface IUnitObject
    {
        string UnitSymbol { get; }
        EControlType DataType { get; }
    }
}

namespace REX.Controls.Forms
{
    /// <summary>
    /// An edit box whose state says whether its text is valid: a number within the box's range,
    /// or, for a text box, a text that its user validation accepts. The state is brought up to
    /// date before TextChanged is raised, and an invalid box shows ColorBackgroundError.
    /// </summary>
    public class REXEditBox : TextBox, IUnitObject
    {
        internal EUnitType UnitType;
        internal double? Min;
        internal double? Max;
        internal Func<string, IUnitObject, bool> UserValidation;
        internal string ShownText;
        internal double ShownValue;

        public EControlState ControlState { get; private set; }
        public Color ColorBackgroundError { get; set; } = Color.LightSalmon;
        public Color ColorBackgroundDisabled { get; set; }
        public Color ColorBackgroundNeutral { get; set; } = SystemColors.Window;
        public Color ColorBackgroundStandard { get; set; }
        public bool Complex { get; set; }
        public bool ComplexSpaceSeparator { get; set; }
        public bool ComplexUnitOnEnd { get; set; }
        public string CorrectValue { get; set; }
        public EControlType DataType { get; set; }
        public double Epsilon { get; set; }
        public string InvalidCharacters { get; set; }
        public int MaxTokens { get; set; }
        public int MinTokens { get; set; }
        public EOnDisable OnDisableAction { get; set; }
        public double RangeMax { get; set; }
        public double RangeMin { get; set; }
        public bool RememberCorrect { get; set; }
        public EFractialRound RoundingFractional { get; set; }
        public double RoundingIncrement { get; set; }
        public string Separator { get; set; }
        public bool OriginalTextOnEnter { get; set; }

        public string UnitSymbol => UnitType switch
        {
            EUnitType.LENGTH => "m",
            EUnitType.ANGLE => "rad",
            EUnitType.MASS => "kg",
            EUnitType.FORCE => "N",
            EUnitType.AREA => "m2",
            EUnitType.VOLUME => "m3",
            EUnitType.PRESSURE => "Pa",
            EUnitType.TIME => "s",
            EUnitType.PERCENT => "%",
            _ => ""
        };

        public void RefreshValidationStatus()
        {
            ControlState = IsValid() ? EControlState.CORRECT : EControlState.INCORRECT;
            BackColor = ControlState == EControlState.CORRECT ? ColorBackgroundNeutral : ColorBackgroundError;
        }

        bool IsValid()
        {
            if (UnitType == EUnitType.TEXT)
                return UserValidation == null || UserValidation(Text, this);
            return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value)
                && value >= (Min ?? double.NegativeInfinity) && value <= (Max ?? double.PositiveInfinity);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            RefreshValidationStatus();
            base.OnTextChanged(e);
        }
    }
}
