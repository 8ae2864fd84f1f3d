/*
 * Each test runs in a fresh, empty temporary folder set as the current directory. The tests check
 * that saved menus read back in order, that the menu file appears only after saving, and that load
 * and save failures throw exceptions with fixed message prefixes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace CommonHMI.Framework.Menu.Tests
{
    /// <summary>
    /// 菜单文件的路径相对于当前目录，而当前目录属于整个进程，所以这些测试放在同一个类中
    /// </summary>
    public class MenuManagerTests : IDisposable
    {
        private const String MenuFile = ".\\Config\\SystemSetting\\menu.setting";
        /// <summary>
        /// The field initializer runs before the constructor changes the current directory, so
        /// Dispose can restore the original one.
        /// </summary>
        private readonly String oldDirectory = Directory.GetCurrentDirectory();
        private readonly String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MenuManagerTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            // The original directory is restored first, so the temporary folder is no longer
            // current when it is deleted recursively.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedMenusLoadBackInOrder()
        {
            MenuManager manager = new MenuManager();
            manager.MenuList.Add(new Menu { Name = "Home", ShowName = "首页", Level = 1, No = 1, ParentNo = 0, IcoPath = "home.png", Visible = true, PluginPanel = new Plugin.Plugin() });
            manager.MenuList.Add(new Menu { Name = "Alarm", ShowName = "报警", Level = 2, No = 2, ParentNo = 1, IcoPath = "alarm.png", Visible = false });
            manager.SaveMenus();

            // Fields are joined as Name, ShowName, Level, No, ParentNo, IcoPath, BackColor,
            // Visible and whether PluginPanel is set. BackColor is never assigned but reads back
            // as Lime.
            Assert.Equal(new[] { "Home 首页 1 1 0 home.png Lime True True", "Alarm 报警 2 2 1 alarm.png Lime False False" },
                new MenuManager().MenuList.Select(m => String.Join(" ", m.Name, m.ShowName, m.Level, m.No, m.ParentNo, m.IcoPath, m.BackColor, m.Visible, m.PluginPanel != null)));
        }

        [Fact]
        public void MenuFileExistsOnlyAfterSave()
        {
            MenuManager manager = new MenuManager();
            Assert.False(manager.IsExistMenuFile());
            Assert.Empty(manager.MenuList);

            manager.SaveMenus();
            Assert.True(manager.IsExistMenuFile());
        }

        [Fact]
        public void LoadAndSaveFailuresAreReported()
        {
            File.WriteAllText(MenuFile, "not a menu list");
            Assert.StartsWith("LoadMenus Fail:", Assert.Throws<Exception>(() => new MenuManager()).Message);

            File.Delete(MenuFile);
            MenuManager manager = new MenuManager();
            // A directory at the file's path makes the save fail when the path is opened for
            // writing.
            Directory.CreateDirectory(MenuFile);
            Assert.StartsWith("SaveMenus Fail:", Assert.Throws<Exception>(() => manager.SaveMenus()).Message);
        }
    }
}
