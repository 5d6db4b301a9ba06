/*
 * Carries a mark's current and new text with four string identifiers as plain settable properties,
 * and renders them as one labelled line.
 */
using System;

namespace ObbeTec.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }

        public string NewMark { get; set; }

        public string SortMarkId { get; set; }

        public string LastSortMarkId { get; set; }

        public string CalculatedSortMarkId { get; set; }

        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Null properties print as empty text, since interpolation turns null into an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark }, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
