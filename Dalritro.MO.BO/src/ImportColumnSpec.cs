
/*
 * Describes how one CSV column maps onto a named sample property, with flags for mandatory,
 * numeric, date and external-reference columns and a text length limit.
 */
namespace Dalritro.MO.BO
{
    public class ImportColumnSpec
    {
        public int CSVDataFieldIndex { get; set; }
        public bool IsMandatory { get; set; }
        public int MaxTextFieldSize { get; set; }
        public bool IsExternalRefColumn { get; set; }
        public bool IsNumericField { get; set; }
        public bool IsDateField { get; set; }
        public int ArrayPropertyIndex { get; set; } // if have an array of up to n properties (external refs, originators)
        public string SamplePropertyName { get; set; }

        /// <summary>
        /// Both indexes start at -1 rather than the default 0, which is a valid zero-based
        /// position.
        /// </summary>
        public ImportColumnSpec()
        {
            CSVDataFieldIndex = -1;
            ArrayPropertyIndex = -1;
        }
    }
}
