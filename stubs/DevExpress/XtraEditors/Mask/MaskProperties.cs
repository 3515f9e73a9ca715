// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties: keeps the mask settings (input is not masked).
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public CultureInfo Culture { get; set; }
    }
}
