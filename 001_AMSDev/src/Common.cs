/*
 * Shared static values: a printing flag, today's date as text for reminder checks, and the skin
 * name, which is saved to a text file beside the executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AMS_Dev
{
    /// <summary>
    /// 公共变量：打印状态、提醒日期、皮肤设置
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 打印线程运行中
        /// </summary>
        public static bool isPrinting = false;

        /// <summary>
        /// 今天的日期，与提醒查询中的归还时间比较（yyyy-MM-dd）
        /// </summary>
        public static string AR_Time
        {
            // Recomputed on every read, so it changes at midnight; because the year, month and day
            // are fixed-width, plain string order matches date order.
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// 皮肤设置文件，在程序目录下
        /// </summary>
        private static string TopicsFile
        {
            get { return Path.Combine(Application.StartupPath, "Topics.txt"); }
        }

        /// <summary>
        /// 读取皮肤设置，未保存时为空
        /// </summary>
        public static string ReadTopicss()
        {
            try
            {
                // A missing file gives an empty string; Trim drops surrounding whitespace such as
                // a trailing newline.
                return File.Exists(TopicsFile) ? File.ReadAllText(TopicsFile).Trim() : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存皮肤设置
        /// </summary>
        public static void WriteTopicss(string SkinName)
        {
            try
            {
                // Replaces the whole file, creating it if it does not exist.
                File.WriteAllText(TopicsFile, SkinName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
