using System.Collections.Generic;

namespace BrateLin
{
    /// <summary>
    /// One measured parameter of a result file, kept as raw text, with its reference ranges.
    /// </summary>
    class Result
    {
        public string name;
        public string value;
        public string unit;
        public string min;
        public string max;
        public string flag;
        public string status;
        public string annotation;
        public string histogram_data;
        public string histogram_thresholds;
        public List<Reference> references = new List<Reference>();
    }
}
