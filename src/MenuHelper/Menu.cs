/*
 * Holds the data for one menu entry: its identity, display text, place in the menu tree, icon,
 * tile colour and the plugin that loads it, plus references to its runtime hosts. Public
 * properties with public setters are picked up by XML serialization. XmlInclude registers the
 * Plugin type so it can be handled when serializing PluginPanel. The window handle, TabPage and
 * Panel are marked XmlIgnore, so they exist only at run time and return to their defaults after
 * the entry is read back from a file.
 */
using CommonHMI.Framework.Plugin;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using System.Resources;
using System.Xml.Serialization;

namespace CommonHMI.Framework.Menu
{
    /// <summary>
    /// 菜单说明 表
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(CommonHMI.Framework.Plugin.Plugin))]
    public class Menu
    {
        #region 属性
       private string name = String.Empty;
        /// <summary>
        /// 菜单的英文名 
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
      

        private string showName = String.Empty;

        /// <summary>
        /// 菜单显示名
        /// </summary>
        public string ShowName
        {
            get { return showName; }
            set { showName = value; }
        }
       

        /// <summary>
        /// New entries start at level 1 unless a value is assigned or read from the file.
        /// </summary>
        private int level = 1;
        /// <summary>
        /// 菜单的级别
        /// </summary>
        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        private int no = 0;

        /// <summary>
        /// 菜单的编号
        /// </summary>
        public int No
        {
            get { return no; }
            set { no = value; }
        }

        /// <summary>
        /// Holds the No of another entry to link this one to its parent; the default is 0.
        /// </summary>
        private int parentNo = 0;
        /// <summary>
        /// 菜单的父节点编号
        /// </summary>
        public int ParentNo
        {
            get { return parentNo; }
            set { parentNo = value; }
        }

        private String icoPath= String.Empty;

        /// <summary>
        /// 图标存储位置
        /// </summary>
        public String IcoPath
        {
            get { return icoPath; }
            set { icoPath = value; }
        }

        /// <summary>
        /// Tile colour defaults to Lime when nothing else is assigned.
        /// </summary>
        private eMetroTileColor backColor= eMetroTileColor.Lime;

        /// <summary>
        /// 图标颜色
        /// </summary>
        public eMetroTileColor BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        /// <summary>
        /// This reference is serialized with the menu; the XmlInclude on the class covers its type.
        /// </summary>
        private Plugin.Plugin plugin = null;
        /// <summary>
        /// 装载该菜单的Plugin
        /// </summary>
        public Plugin.Plugin PluginPanel
        {
            get { return plugin; }
            set { plugin = value; }
        }

        /// <summary>
        /// Marked XmlIgnore, so a menu read back from the file has IntPtr.Zero here until it is set
        /// again at run time.
        /// </summary>
        private IntPtr viWindowHandle;
        /// <summary>
        /// VI窗体句柄,不保存到文件
        /// </summary>
        [XmlIgnore]
        public IntPtr VIWindowHandle
        {
            get { return viWindowHandle; }
            set { viWindowHandle = value; }
        }

        /// <summary>
        /// The host TabPage is not saved, so it is null after loading until the caller assigns it
        /// again.
        /// </summary>
        private TabPage menuTab = null;
        /// <summary>
        /// 保存要挂靠的tabPageHost,不保存到文件
        /// </summary>
        [XmlIgnore]
        public TabPage MenuTab
        {
            get { return menuTab; }
            set { menuTab = value; }
        }

        private Panel menuTabPanel = null;
        /// <summary>
        /// 保存要挂靠的PanelHost（则工具栏菜单需要挂靠到panel）,不保存到文件
        /// </summary>
        [XmlIgnore]
        public Panel MenuTabPanel
        {
            get { return menuTabPanel; }
            set { menuTabPanel = value; }
        }

        /// <summary>
        /// Has no XmlIgnore attribute, so the visibility flag is saved and restored with the other
        /// settings, unlike the host references above.
        /// </summary>
        private bool visible = true;
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
        #endregion
    }

}
