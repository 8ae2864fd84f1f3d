/*
 * Reads and writes the list of Menu entries in one settings file. The constructor calls LoadMenus
 * at once, so the list is filled as soon as the object exists. If the file is absent, the list
 * stays empty. SaveMenus writes whatever list MenuList currently holds, including a list assigned
 * through its setter.
 */
using System;
using System.Collections.Generic;
using dalveLix.CommonLibs;
using System.Xml.Serialization;
using System.IO;


namespace CommonHMI.Framework.Menu
{
    /// <summary>
    /// 菜单管理类
    /// </summary>
    public class MenuManager
    {
        /// <summary>
        /// This relative path is resolved against the process's current working directory.
        /// </summary>
        private String menuFile = ".\\Config\\SystemSetting\\menu.setting";

        private List<Menu> menuList = new List<Menu>();
        /// <summary>
        /// 菜单列表
        /// </summary>
        public List<Menu> MenuList
        {
            get { return menuList; }
            set { menuList = value; }
        }

        public MenuManager()
        {
            LoadMenus();
        }


        /// <summary>
        /// 判断菜单设置文件是否存在
        /// </summary>
        public Boolean IsExistMenuFile()
        {
           return File.Exists(menuFile);
        }


        /// <summary>
        /// 加载菜单
        /// </summary>
        public void LoadMenus()
        {
            try
            {
                if (System.IO.File.Exists(menuFile))
                {
                    // Replaces the list object instead of filling the old one, so references taken
                    // earlier from MenuList do not see the loaded entries.
                    menuList = (List<Menu>)Xml_Serializer.deserialize_from_xml(menuFile, typeof(List<Menu>));
                    
                }


            }
            catch (Exception ex)
            {
                // Only the message is carried over; the original exception is not attached as an
                // inner exception.
                throw new Exception("LoadMenus Fail:"+ex.Message);
            }


        }

        /// <summary>
        /// 保存菜单
        /// </summary>
        public void SaveMenus()
        {
            try
            {
                // Writes the current list to the same path that LoadMenus reads.
                Xml_Serializer.serialize_to_xml(menuFile, menuList);
               
            }
            catch (Exception ex)
            {
                throw new Exception("SaveMenus Fail:" + ex.Message);
            }

        }



    }
}
