/*
 * Presents a combo box that narrows point-based elements to all types, face-based only or hosted
 * only. The selection reads and writes straight through to a FilterElementsConfiguration, so that
 * model is the only store of the current value. Visibility starts collapsed and is changed through
 * SetVisibility. IsVisible always reports Collapsed while the smart dimension proficiency is
 * Beginner, whatever value was stored.
 */
#region NameSpaces

using System.Collections.ObjectModel;
using System.Windows;

using Ac.Mui;

using ObbeTec.Common.Common.Extensions;
using ObbeTec.Common.Model;
using ObbeTec.CommonControls.UI.DisplayModel;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ObbeTec.Revit.FramingExtensions4D;
using ObbeTec.Revit.FramingExtensions4D.Forms;

#endregion

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary>
/// Config element face or hosted filter
/// </summary>
public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    /// <summary>
    /// Only the model constructor sets this. CurrentItem reads and writes it with no null check.
    /// </summary>
    private readonly FilterElementsConfiguration _model;


    /// <summary>
    /// Visibility for current settigs
    /// </summary>
    public Visibility IsVisible
    {
        get
        {
            // This check runs on every read, so a change in proficiency shows on the next read. No
            // change notification is raised when the level itself changes.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == ObbeTec.CommonControls.UI.UserProficiencyLevel.Beginner)
            {
                return Visibility.Collapsed;
            }
            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value, nameof(IsVisible));
    }


    /// <summary>
    /// Stays Collapsed until SetVisibility stores another value.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    /// <summary>
    /// CTOR
    /// </summary>
    /// <param name="model"></param>
    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// CTOR
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm() => Init();

    private void Init()
    {
        // Each entry is keyed by its enum name and shown with a localized caption. The order of
        // the list is the order of the choices.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.AllTypes.ToString(),
                Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.AllTypes),
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.FaceBasedOnly.ToString(),
                Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.FaceBasedOnly),
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.HostedOnly.ToString(),
                Localization.GetString("globalCaptionOnlyHosted"),
                PointFaceOrHostBasedFilter.HostedOnly),
        };
    }

    /// <summary>
    ///  Current settings 
    /// </summary>
    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            // The model holds the selected value, so no copy is kept here. Notification follows
            // the write, so bound views read the value just stored.
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged(nameof(CurrentItem));
        }
    }

    /// <summary>
    /// Set vis
    /// </summary>
    /// <param name="visibility"></param>
    public void SetVisibility(Visibility visibility)
    {
        // Stores the requested value and raises a change for IsVisible. The Beginner override
        // still applies when IsVisible is read.
        IsVisible = visibility;
    }
}
