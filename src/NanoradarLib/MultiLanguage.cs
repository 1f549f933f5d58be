using System;
using System.IO;

namespace NanoradarLib
{
    /// <summary>
    /// 界面文字（程序目录下的 Language.xml，节下为键）
    /// </summary>
    public static class MultiLanguage
    {
        /// <summary>
        /// 读取文字
        /// </summary>
        /// <param name="section">节</param>
        /// <param name="key">键</param>
        public static string LanguageText(string section, string key)
        {
            return ConfigXML.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.xml")).DocumentElement[section][key].InnerText;
        }
    }
}
