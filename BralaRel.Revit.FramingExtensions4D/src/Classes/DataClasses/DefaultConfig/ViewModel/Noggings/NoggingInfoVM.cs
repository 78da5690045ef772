using BralaRel.Revit.FramingExtensions4D.Forms.RP;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The settings of one nogging row; rows are counted from 0.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProvider
    {
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };

        public int Index { get; set; }

        /// <summary>
        /// The Roman number of the row after a space, none for the first row: index 1 gives " II".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            var number = index + 1;
            var roman = "";
            for (var i = 0; i < RomanValues.Length; i++)
            {
                for (; number >= RomanValues[i]; number -= RomanValues[i])
                    roman += RomanDigits[i];
            }
            return " " + roman;
        }
    }

    /// <summary>
    /// The settings of one block of noggings; blocks are counted from 0.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        /// <summary>
        /// The block's number after a space: index 0 gives " 1".
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
