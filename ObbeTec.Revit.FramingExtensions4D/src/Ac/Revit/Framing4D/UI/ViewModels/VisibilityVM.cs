#region NameSpaces

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#endregion

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary>
/// Visibility settings 
/// </summary>
public class VisibilityVM : INotifyPropertyChanged
{
    /// <summary>
    /// Defaults are Front and Side on and Back off, which matches the front-always-on rule enforced
    /// in SettingsChangeed.
    /// </summary>
    private bool _back;
    private bool _front = true;
    private bool _side = true;
    private bool _isMainGeomentryFrontReadOnly = true;
    /// <summary>
    /// CTOR
    /// </summary>
    public VisibilityVM() { }

    /// <summary>
    /// CTOR
    /// </summary>
    /// <param name="from"></param>
    public VisibilityVM(VisibilityVM from)
    {
        // Only the three side flags are copied. IncludePrecastConcreateToConreate and the
        // read-only flag keep their defaults, unlike GetCopy, which copies every field.
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }

    /// <summary> Front </summary>
    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    /// <summary> Side </summary>
    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }
    /// <summary> Property changed </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary> Back </summary>
    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }
    /// <summary>
    /// Property changed
    /// </summary>
    /// <param name="name"></param>
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    /// <summary>
    /// Include precast concrete to concrete
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }
    /// <summary> Is main geometry front read only </summary>
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        // True means the Front option is locked. It becomes true whenever Side or Back is on.
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }
    /// <summary> Settings rule changed event </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // With only Front possibly on, the lock is released so the user can change Front.
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                // The equality checks avoid raising PropertyChanged when nothing changes. Setting
                // these properties from inside a change handler could otherwise repeat
                // notifications.
                if (!IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }

                // Once Side or Back is on, Front is forced on as well. As a result, Front can only
                // be off when Side and Back are both off.
                if (!Front)
                {
                    Front = true;
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// This is a shallow copy. It includes the PropertyChanged delegate, so subscribers of the
    /// original also receive notifications from the copy.
    /// </summary>
    public VisibilityVM GetCopy()
    {
        return (VisibilityVM)MemberwiseClone();
    }
}
