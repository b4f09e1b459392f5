/*
 * Adapts the host's plug-in interface to a single MulDeviceForm: Initialize builds the form from
 * the device list and keeps it in FForm, and the language and dispose calls are passed on to that
 * form only once it exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IT9000InterfaceDll;

namespace MulDevice
{
    public class MulDevice : IIT9000MulDevice
    {
        private MulDeviceForm FForm;
        //插件名称
        public string  PlugName { get { return "MulDeviceForm"; } } 
        //插件描述 格式 2;ITDB;0;ITDB  2:菜单位置，ITDB插件名称， 0:为0是窗体类型插件，1：为1是功能类插件 ，ITDM窗体唯一标识
        public string Description { get { return "1;MulDevice;0;MulDeviceForm"; } } 
        //插件作者
        public string Author { get { return "Zenrorix"; } } 
        //插件版本
        public string Version { get { return "V1.0"; } }

        //升级程序--初始化
        public System.Windows.Forms.Form Initialize(List<CMulDeviceBaseInformation> lst)
        {
            try
            {
                
                // A failure while building the form is shown in a message box, and the host gets a
                // null form.
                FForm = new MulDeviceForm(lst);
                return FForm;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        //升级程序--本语言化
        public void UpdateUILanguage(string sLanguage)
        {
            // Calls that arrive before Initialize, or after it failed, do nothing.
            if (FForm == null)
                return;
            FForm.UpdateUILanguage(sLanguage);
        }

        //升级程序--数据更新
        public void UpdatePlug()
        {

        }

        //升级程序--卸载
        public void DisposePlug()
        {
            if (FForm == null)
                return;
            FForm.CloseForm();
        }

    }
         
}
