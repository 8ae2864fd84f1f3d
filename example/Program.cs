/*
 * Adds one menu per command-line argument, saves them only when there was at least one argument,
 * then prints every menu that a fresh MenuManager reads back.
 */
using System;
using CommonHMI.Framework.Menu;

namespace MenuExample
{
    /// <summary>
    /// 示例：为每个参数添加一个菜单，保存后重新读出
    /// </summary>
    public static class Program
    {
        public static void Main(String[] args)
        {
            MenuManager manager = new MenuManager();
            Console.WriteLine("Menu file exists: " + manager.IsExistMenuFile());
            foreach (String arg in args)
            {
                // No is the current list count plus one, so arguments x and y added to an empty
                // list get 1 and 2.
                manager.MenuList.Add(new Menu { Name = arg, ShowName = arg, No = manager.MenuList.Count + 1 });
            }
            if (args.Length > 0)
            {
                manager.SaveMenus();
            }
            // A second manager is built so the printed menus are the ones read back, not the
            // in-memory list.
            foreach (Menu menu in new MenuManager().MenuList)
            {
                Console.WriteLine("{0} {1} {2} Level={3} ParentNo={4} IcoPath={5} BackColor={6} Visible={7} PluginPanel={8}",
                    menu.No, menu.Name, menu.ShowName, menu.Level, menu.ParentNo, menu.IcoPath, menu.BackColor, menu.Visible, menu.PluginPanel != null);
            }
        }
    }
}
