// Stand-in for DevComponents DotNetBar's eMetroTileColor: only the member that the menu helper names.
namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor
    {
        /// <summary>
        /// Only Lime here, unlike DotNetBar's enum, which defines many colors.
        /// </summary>
        Lime
    }
}
