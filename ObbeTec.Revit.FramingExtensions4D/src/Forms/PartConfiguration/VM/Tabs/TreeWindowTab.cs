/*
 * Plain tree tab that stores only the display name and tag given to its constructor, with no
 * images or mouse commands.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    using ObbeTec.CommonControls.UI.TreeConfiguration.Classes;

    public class TreeWindowTab : TreeViewTabProviderBase
    {
        /// <summary>
        /// The display name comes first and the tag second, the reverse of the order in which they
        /// are assigned.
        /// </summary>
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }
}
