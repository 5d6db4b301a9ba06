#region Namespaces

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ac.Mui;

using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using ObbeTec.Revit.FramingExtensions4D.Annotations;



#endregion

namespace Ac.Revit.Framing4D.UI.ViewModels;
/// <summary>
/// Dimension side and join between item
/// </summary>
public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary> Position in view </summary>
    public DimensionElementsInViewPosition Position;

    /// <summary>
    /// Only CreateDimensions raises PropertyChanged. Position and JoinDimensionsBetweenPositions
    /// change silently, so bound UI does not refresh for them.
    /// </summary>
    private bool _createDimensions;
    /// <summary> CTOR </summary>
    public DimensionSideAndJoinBetweenItem() { }

    /// <summary> Create dimensions </summary>
    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }
    /// <summary> Join dimensions between these positions </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }
    /// <summary> Name </summary>
    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Positions with no localized label fall back to the enum name, so a new enum member
            // still shows readable text.
            return Position switch
            {
                DimensionElementsInViewPosition.Front => Localization.GetString("labelFrontElementsInView"),
                DimensionElementsInViewPosition.Back => Localization.GetString("labelBackElementsInView"),
                DimensionElementsInViewPosition.Side => Localization.GetString("labelSideElementsInView"),
                _ => Position.ToString(),
            };
        }
    }
    /// <summary> Property changed </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// PropertyChanged raise 
    /// </summary>
    /// <param name="propertyName"></param>
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
