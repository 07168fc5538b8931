// Stand-in for the maker's obmeno.Util library: log file, XML (de)serialisation and a serialisable dictionary.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace obmeno.Util
{
    public static class Logger
    {
        internal const string LogDatei = @"C:\obmeno-pilot-data\obmeno.log";

        /// <summary>Appends one line with a time stamp; a failing write is swallowed.</summary>
        public static void writeToLogFile(string Meldung)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LogDatei)));
                File.AppendAllText(LogDatei, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Meldung + Environment.NewLine);
            }
            catch
            { }
        }
    }

    public class Cl_XmlSerDeser<T>
    {
        /// <summary>Reads the file with XmlSerializer; a failure is logged and gives default(T).</summary>
        public static T DeserializeXMLFile(string Datei)
        {
            try
            {
                using (var stream = File.OpenRead(Datei))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("DeserializeXMLFile " + Datei + ": " + e);
                return default(T);
            }
        }

        /// <summary>Writes the object with XmlSerializer; a failure is logged and gives false.</summary>
        public static bool SerializeXmlFile(string Datei, T Objekt)
        {
            try
            {
                string Ordner = Path.GetDirectoryName(Datei);
                if (!string.IsNullOrEmpty(Ordner))
                    Directory.CreateDirectory(Ordner);
                using (var stream = File.Create(Datei))
                    new XmlSerializer(typeof(T)).Serialize(stream, Objekt);
                return true;
            }
            catch (Exception e)
            {
                Logger.writeToLogFile("SerializeXmlFile " + Datei + ": " + e);
                return false;
            }
        }
    }

    /// <summary>A Dictionary that XmlSerializer writes as item elements with a key and a value.</summary>
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));
            bool leer = reader.IsEmptyElement;
            reader.Read();
            if (leer)
                return;
            reader.MoveToContent();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                Add(key, value);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));
            foreach (var pair in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, pair.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, pair.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
