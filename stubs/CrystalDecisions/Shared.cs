// Stand-in for the Crystal Reports runtime, which is not available here: renders reports as plain text.
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
    }

    public enum ExportDestinationType
    {
        DiskFile
    }

    public enum ExportFormatType
    {
        /// <summary>
        /// Crystal Reports offers many more formats, such as Excel and Word; this stub offers only
        /// PDF.
        /// </summary>
        PortableDocFormat
    }
}
