/*
 * A contract that returns the suggestions matching a filter string.
 */
using System.Collections;

namespace ObbeTec.Wpf.Controls.CustomControls.TextBoxes;

public interface ISuggestionProvider
{
    IEnumerable GetSuggestions(string filter);
}
