namespace CommonHMI.Framework.Plugin
{
    /// <summary>
    /// 装载菜单的插件
    /// </summary>
    public class Plugin
    {
    }
}
