/*
 * Holds a main text note's formula and general settings; assigning a formula re-synchronizes its
 * selection.
 */
using ObbeTec.WorkshopDrawings.TextNote;
using ObbeTec.WorkshopDrawings.TextNote.TextNoteFormula;

namespace ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class MainTextNoteSettings
{
    private TextNoteFormula _formula;
    public TextNoteFormula Formula
    {
        get => _formula;
        set
        {
            _formula = value;
            // Skipped when null, so the formula can be cleared.
            _formula?.SynchronizeSelectedWithAvailabale();
        }
    }

    public TextNoteGeneralSettings TextNoteSettings { get; set; }
}
