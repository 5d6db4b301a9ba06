/*
 * Renames a Revit view to a prefix plus a name, optionally retrying with numbered variants, and
 * reports success as a bool. When the view does not end up with exactly prefix plus name, it can
 * log a warning. Errors from renaming are caught rather than passed to the caller.
 */
using ObbeTec.ElementUtils;
using ObbeTec.Revit.Extentions;
using ObbeTec.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using ObbeTec.Revit.FramingExtensions4D.Resources.ML;
using ObbeTec.Revit.FramingExtensions4D.Views.Dialogs.FramingViewDialog;
using ObbeTec.WorkshopDrawings.Assembly.Log;
using ObbeTec.WorkshopDrawings.Assembly.View;
using Autodesk.Revit.DB;
using System;
using System.Text;
using System.Windows;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.WorkShop {
    public class ViewConfigItem {
        //***************************************************************************
        // Define o nome da vista do desenho de fabricação.
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true) {
            try {
                // A null view or a blank prefix plus name skips all renaming and returns true.
                if (view is not null && !string.IsNullOrWhiteSpace(viewNamePrefix + name)) {

                    if (tryToSetOtherNameIfFailedToSetPassedOne) {
                        string newName = name;
                        string nameWithoutFinalNumbersAndSpaces = newName;
                        // Trailing digits are stripped but at least one character is kept, so
                        // "Section 12" becomes "Section " and "12" becomes "1".
                        while (nameWithoutFinalNumbersAndSpaces.Length > 1 && Char.IsDigit(nameWithoutFinalNumbersAndSpaces[nameWithoutFinalNumbersAndSpaces.Length - 1])) {
                            nameWithoutFinalNumbersAndSpaces = nameWithoutFinalNumbersAndSpaces.Substring(0, nameWithoutFinalNumbersAndSpaces.Length - 1);
                        } // while (nameWithoutFinalNumbersAndSpaces.Length > 1 ...)

                        // There are up to 50 attempts, and the loop stops as soon as the view
                        // reports the name just tried.
                        for (int i = 1; i <= 50; i++) {
                            try {
                                view.SetViewName(viewNamePrefix + newName);
                                if (view.GetViewName() == viewNamePrefix + newName) { break; }
                                if (nameWithoutFinalNumbersAndSpaces[nameWithoutFinalNumbersAndSpaces.Length - 1] != ' ') { nameWithoutFinalNumbersAndSpaces += ' '; }
                                // Using "A5" as an example, the base becomes "A " after a space is
                                // added, so later tries are "A 1", "A 2", and so on.
                                newName = nameWithoutFinalNumbersAndSpaces + i.ToString();
                            } catch {
                                // When the rename throws, the next try appends the counter to the
                                // unstripped name, so "Section 12" becomes "Section 123" at i = 3.
                                newName = name + i.ToString();
                            } // try
                        } // for (int i = 1; i <= 50; i++)
                    } else {
                        // A failed rename is reported by the name check below.
                        try { view.SetViewName(viewNamePrefix + name); } catch { }
                    } // if (tryToSetOtherNameIfFailedToSetPassedOne)

                    // This comparison uses the requested prefix plus name, so a view left with a
                    // numbered variant also leads to false.
                    if (view.GetViewName() != viewNamePrefix + name) {
                        if (addErrorsToLog) {
                            AssemblyErrorLoger.Log(ReportItemType.Warning, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        } // if (addErrorsToLog)
                        return false;
                    } // if (view.GetViewName() != viewNamePrefix + name)
                } // if (view is not null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
            } catch {
                // Any exception that reaches this point returns false without logging.
                return false;
            } // try
            return true;
        } // public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)

    } // public class ViewConfigItem
} // namespace ObbeTec.Revit.FramingExtensions4D.Classes.WorkShop
