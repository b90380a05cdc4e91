/*
 * Stores application settings as a list of name/value entries and saves them to, or loads them
 * from, the XML file at CPOSConfig.ApplicationConfigPath using XmlSerializer. Each entry writes
 * Name as an attribute and Value and Encryption as child elements. The Encryption flag is only
 * stored; nothing here transforms Value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace OBVIVAN.Classes
{
    public class ConfigurationItem
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }

        [XmlElement("Encryption")]
        public bool Encryption { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create each entry while
        /// reading the file.
        /// </summary>
        public ConfigurationItem() 
        {
            this.Name = "";
            this.Value = "";
            this.Encryption = false;
        }
        
        public ConfigurationItem(string value)
        {
            this.Name = "";
            this.Value = value;
            this.Encryption = false;
        }

        public ConfigurationItem(string name, string value, bool encryption)
        {
            this.Name = name;
            this.Value = value;
            this.Encryption = encryption;
        }
        
        /// <summary>
        /// Overwrites the whole file with the given list. Any exception is logged through CLogger
        /// and swallowed, so a failed save does not reach the caller.
        /// </summary>
        public static void SerializeToXML(List<ConfigurationItem> obvivanConfig)
        {
            try
            {
                XmlSerializer writer = new XmlSerializer(typeof(List<ConfigurationItem>));

                using (StreamWriter file = new StreamWriter(CPOSConfig.ApplicationConfigPath))
                {
                    writer.Serialize(file, obvivanConfig);
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// A missing or malformed file is logged and yields an empty list, so callers cannot tell a
        /// bad file from an empty configuration.
        /// </summary>
        public static List<ConfigurationItem> DeserializeFromXML()
        {
            List<ConfigurationItem> obvivanConfig = new List<ConfigurationItem>();

            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(List<ConfigurationItem>));

                using (StreamReader file = new StreamReader(CPOSConfig.ApplicationConfigPath))
                {
                    obvivanConfig = (List<ConfigurationItem>)reader.Deserialize(file);
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return obvivanConfig;
        }
    }
}
