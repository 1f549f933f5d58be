/*
 * Stores string settings as child elements of the root element of Config.xml in the program
 * folder. Every read and write reloads the file from disk under one shared lock, so a read sees
 * the last saved write and two writes never interleave. SetKeyValue saves at once. The file and
 * its root element must already exist, because Load throws on a missing or malformed file.
 */
using System;
using System.IO;
using System.Xml;

namespace NanoradarLib
{
    /// <summary>
    /// 设置文件（程序目录下的 Config.xml，每个键一个元素）
    /// </summary>
    public static class ConfigXML
    {
        /// <summary>
        /// 设置文件路径
        /// </summary>
        private static readonly string str_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        /// <summary>
        /// 读写锁（定时器线程与界面线程共用）
        /// </summary>
        private static readonly object str_Lock = new object();

        /// <summary>
        /// 读取键值，键不存在时返回默认值
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="defaultValue">默认值</param>
        public static string GetKeyString(string key, string defaultValue)
        {
            lock (str_Lock)
            {
                // The indexer returns the first child element with that name, so with duplicate
                // keys only the first is read or changed.
                XmlElement node = Load(str_Path).DocumentElement[key];
                return node == null ? defaultValue : node.InnerText;
            }
        }

        /// <summary>
        /// 写入键值并立即保存，键不存在时添加
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public static void SetKeyValue(string key, string value)
        {
            lock (str_Lock)
            {
                XmlDocument doc = Load(str_Path);
                // A missing key is appended at the end of the root and an existing element keeps
                // its place. CreateElement throws for a key that is not a valid XML name.
                XmlElement node = doc.DocumentElement[key] ?? (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement(key));
                node.InnerText = value;
                doc.Save(str_Path);
            }
        }

        /// <summary>
        /// 读取XML文件
        /// </summary>
        internal static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }
    }
}
