/*
 * Groups three date-time values kept as preformatted strings: the inspection time, the panel's own
 * clock time and the next inspection date. Nothing is parsed or validated.
 */
namespace DortaTix
{
    public class InspectionInfo
    {
        public string InspectionDateTime { get; set; }
        public string PanelDateTime { get; set; }
        public string DateOfNextInspection { get; set; }

        public InspectionInfo(string inspectionDateTime, string panelDateTime, string dateOfNextInspection)
        {
            InspectionDateTime = inspectionDateTime;
            PanelDateTime = panelDateTime;
            DateOfNextInspection = dateOfNextInspection;
        }
    }
}
