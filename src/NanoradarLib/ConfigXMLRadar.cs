/*
 * Reads the radar model list from RadarList.xml in the program folder with XmlSerializer. The
 * result is a Project holding one RadarType, with id and name attributes, per radar element.
 * getInstance always hands out the same instance, and OpenXML rereads the file on each call and
 * keeps nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NanoradarLib
{
    /// <summary>
    /// 雷达型号列表（程序目录下的 RadarList.xml）
    /// </summary>
    public class ConfigXMLRadar
    {
        /// <summary>
        /// 雷达列表
        /// </summary>
        public class Project
        {
            /// <summary>
            /// Each radar element directly under the root becomes one list entry, with no wrapping
            /// list element.
            /// </summary>
            [XmlElement("radar")]
            public List<RadarType> radar = new List<RadarType>();
        }

        /// <summary>
        /// 雷达型号
        /// </summary>
        public class RadarType
        {
            [XmlAttribute]
            public string id;
            [XmlAttribute]
            public string name;
        }

        private static readonly ConfigXMLRadar str_Instance = new ConfigXMLRadar();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static ConfigXMLRadar getInstance()
        {
            return str_Instance;
        }

        /// <summary>
        /// 读取雷达列表
        /// </summary>
        public Project OpenXML()
        {
            using (FileStream fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadarList.xml")))
            {
                // The stream is closed when the using block ends, even when deserializing throws.
                return (Project)new XmlSerializer(typeof(Project)).Deserialize(fs);
            }
        }
    }
}
