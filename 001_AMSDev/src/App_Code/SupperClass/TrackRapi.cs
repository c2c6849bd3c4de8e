using System;
using System.IO;
using System.Windows.Forms;
using OpenNETCF.Desktop.Communication;

namespace AMS_Dev.App_Code.SupperClass
{
    /// <summary>
    /// 手持终端数据交换：盘点任务文件在本机与手持终端之间的复制
    /// </summary>
    public class TrackRapi
    {
        /// <summary>
        /// 下载到手持的盘点文件（本机）
        /// </summary>
        public static string PC_FilePatch = Path.Combine(Application.StartupPath, "Track.sdf");

        /// <summary>
        /// 从手持上传回来的盘点结果文件（本机）
        /// </summary>
        public static string Finish_SqlCe_DB = Path.Combine(Application.StartupPath, "Track_Finish.sdf");

        /// <summary>
        /// 手持终端上的盘点文件
        /// </summary>
        public static string Device_FilePatch = "\\Program Files\\Track\\Track.sdf";

        /// <summary>
        /// 复制盘点文件到手持终端
        /// </summary>
        public static void CopyToDevice()
        {
            try
            {
                using (RAPI rapi = new RAPI())
                {
                    rapi.Connect();
                    rapi.CopyFileToDevice(PC_FilePatch, Device_FilePatch, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从手持终端取回盘点结果文件
        /// </summary>
        public static void CopyFromDevice()
        {
            try
            {
                using (RAPI rapi = new RAPI())
                {
                    rapi.Connect();
                    rapi.CopyFileFromDevice(Finish_SqlCe_DB, Device_FilePatch, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
