/*
 * Loads BACnet local devices and ASN.1 definitions from an XER configuration document, holds them
 * in a static list shared by every instance, and starts or stops them together. Setting
 * XmlConfigurationFile or XmlFileStream parses the source through one of the public
 * ReadConfiguration overloads, which wrap the private reader and turn any failure into an empty
 * list. The private reader walks a CONFIGURATION element whose children name a class. Local-device
 * classes are built either from a separate file or from inline Instance and Name elements, while
 * Asn1Compiler entries compile ASN.1 source from disk or from an embedded resource. Reloading
 * happens only while the component is not started.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using BACnetDataModel;
using BACnetLogger;

namespace BACnetAppFwk
{
  public class BACnetConfiguration : Component, IXerWriterItf
  {
    /// <summary>
    /// Static, so every BACnetConfiguration instance and LocalDevices see the same list; a property
    /// setter replaces it wholesale rather than adding to it.
    /// </summary>
    public static List<AbstractLocalDevice> BacBoxDevices = new List<AbstractLocalDevice>();
    private string configurationPath;
    private Stream consfigurationStream;
    /// <summary>
    /// Set by Start and cleared by Stop; while true, the configuration setters store the new source
    /// but leave the device list untouched.
    /// </summary>
    private bool isStarted;
    public static ObservableCollection<CsmlFile> ImportedCsmlFiles = new ObservableCollection<CsmlFile>();

    #region IXerWriterItf Membres

    bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
    {
      if (aLocalName != null) aXerWriter.WriteStartElement(aLocalName);

      // The Where predicate writes each device as a side effect while filtering; WriteEndElement
      // then runs once for each device whose WriteXer returned true.
      foreach (var localDevice in LocalDevices.Where(localDevice => aXerWriter.WriteXer(localDevice, localDevice.GetTypeASN1().GetNameASN1())))
        aXerWriter.WriteEndElement();

      // Always returns false to the caller, whatever happened while writing the devices.
      const bool anAbortRequest = false;
      return anAbortRequest;
    }

    #endregion

    /// <summary>
    /// Scans top-level elements for CONFIGURATION and handles each of its depth-1 children by the
    /// Type named in the child's class attribute. Children with no resolvable class, or whose class
    /// is neither a local device nor Asn1Compiler, are skipped.
    /// </summary>
    private static void ReadConfiguration(XerReader xerReader, List<AbstractLocalDevice> abstractDevices)
    {
      while (xerReader.ToNextElement(0))
      {
        if (xerReader.Name != "CONFIGURATION") continue;

        while (xerReader.ToNextElement(1))
        {
          Type type = xerReader.ReadXerType();
          if (type == null) continue;

          if (typeof (AbstractLocalDevice).IsAssignableFrom(type))
          {
            string file = xerReader.GetAttribute("file");
            if (file != null)
            {
              // With a file attribute, the class must expose a static AsnType field holding its
              // factory. The device is then read from that other file and, if one is built, the
              // rest of this element is applied on top of it.
              FieldInfo field = type.GetField("AsnType");
              var typeAsn1 = field.GetValue(null) as AbstractLocalDevice.TypeAsn1;
              AbstractLocalDevice newObjectAsn1 = NewObjectAsn1(file, ref typeAsn1);
              if (newObjectAsn1 != null)
              {
                xerReader.ReadXer(newObjectAsn1);
                abstractDevices.Add(newObjectAsn1);
              }
            }
            else
            {
              try
              {
                string instance = null;
                string name = null;
                // In the inline form, Instance must appear before Name because the scan stops at
                // Name; for example, Name followed by Instance leaves instance null and throws.
                int depth = xerReader.Depth;
                while (xerReader.ToNextElement(depth + 1))
                {
                  if (xerReader.Name == "Instance")
                  {
                    instance = xerReader.ReadString();
                  }
                  else if (xerReader.Name == "Name")
                  {
                    name = xerReader.ReadString();
                    break;
                  }
                }
                if (instance == null)
                  throw new Exception("EVRAVIK_DEVICE.FromXML - Missing 'instance' attribute");
                if (name == null)
                  throw new Exception("EVRAVIK_DEVICE.FromXML - Missing 'name' attribute");

                // The class needs a public (uint, string) constructor; the instance text goes
                // through UInt32.Parse, so a non-numeric or negative value throws here.
                ConstructorInfo constructorInfo = type.GetConstructor(new[] {typeof (uint), typeof (string)});
                if (constructorInfo == null)
                  throw new Exception("Missing constructor");

                var newObjectAsn1 = constructorInfo.Invoke(new Object[] {UInt32.Parse(instance), name}) as AbstractLocalDevice;
                if (newObjectAsn1 != null)
                {
                  // Reading continues from just after Name, so the remaining children of this
                  // element fill in the new device.
                  xerReader.ReadXer(newObjectAsn1);
                  abstractDevices.Add(newObjectAsn1);
                }
              }
              catch (Exception ex)
              {
                Logger.WriteLog(Logger.LogType.Error, ex);
                // The exception is rethrown after logging; the public ReadConfiguration overloads
                // catch it and return an empty list, discarding devices already read.
                xerReader.Close();
                throw;
              }
            }
          }
          else
          {
            // Only Asn1Compiler entries are handled in this branch; the ASN.1 source comes from
            // the file attribute, and an entry without one does nothing.
            if (!typeof (Asn1Compiler).IsAssignableFrom(type)) continue;

            StreamReader reader = null;
            string file = xerReader.GetAttribute("file");
            if (file != null)
            {
              if (File.Exists(file))
              {
                reader = new StreamReader(file);
              }
              else
              {
                try
                {
                  Assembly ass = Assembly.GetExecutingAssembly();
                  if (ass != null)
                  {
                    // When the path is not on disk, it is looked up as an embedded resource named
                    // by the executing assembly's name, a dot and the file value. If neither
                    // exists, the entry is skipped without error.
                    Stream resStr = ass.GetManifestResourceStream(ass.GetName().Name + "." + file);
                    if (resStr != null)
                      reader = new StreamReader(resStr);
                  }
                }
                catch (Exception ex)
                {
                  Logger.WriteLog(Logger.LogType.Error, ex);
                }
              }
              if (reader == null) continue;
              var asn1Compiler = new Asn1Compiler();
              try
              {
                // A compile failure is fatal for the whole configuration: it is wrapped and
                // propagates, so the caller ends up with an empty list.
                asn1Compiler.CompileASN1(reader, true);
              }
              catch (Exception ex)
              {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw new Exception("Fatal Exception", ex);
              }
            }
          }
        }
      }
    }

    [Category("BACnet")]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<AbstractLocalDevice> LocalDevices
    {
      // Returns the shared static list itself, so callers that change it change what Start and
      // Stop act on.
      get { return BacBoxDevices; }
    }

    [Category("BACnet")]
    public string XmlConfigurationFile
    {
      get { return configurationPath; }
      set
      {
        configurationPath = value;
        if (!isStarted) BacBoxDevices = ReadConfiguration(configurationPath);
      }
    }

    [Category("BACnet")]
    public Stream XmlFileStream
    {
      get { return consfigurationStream; }
      set
      {
        consfigurationStream = value;
        if (!isStarted) BacBoxDevices = ReadConfiguration(consfigurationStream);
      }
    }

    /// <summary>
    /// Builds one local device from its own XER file, whose root must be LOCAL_DEVICE carrying
    /// instance and name attributes. The type's factory creates the device and the remaining
    /// content is read into it. Any other root, a missing attribute, a bad number or a read error
    /// gives null, with errors logged.
    /// </summary>
    public static AbstractLocalDevice NewObjectAsn1(string aConfigFile, ref AbstractLocalDevice.TypeAsn1 typeAsn1)
    {
      try
      {
        var xerReader = new XerReader(aConfigFile);
        if (xerReader.ToNextElement(0))
        {
          if (xerReader.Name == "LOCAL_DEVICE")
          {
            string instance = xerReader.GetAttribute("instance");
            if (instance == null) throw new Exception("EVRAVIK_DEVICE.FromXML - Missing 'instance' attribute");
            string name = xerReader.GetAttribute("name");
            if (name == null) throw new Exception("EVRAVIK_DEVICE.FromXML - Missing 'name' attribute");

            AbstractLocalDevice newObjectAsn1 = typeAsn1.NewObjectAsn1(UInt32.Parse(instance), name);
            xerReader.ReadXer(newObjectAsn1);
            xerReader.Close();
            return newObjectAsn1;
          }
        }
        return null;
      }
      catch (Exception ex)
      {
        Logger.WriteLog(Logger.LogType.Error, ex);
        return null;
      }
    }

    public static List<AbstractLocalDevice> ReadConfiguration(string aPath)
    {
      var abstractDevices = new List<AbstractLocalDevice>();
      // A null or empty path yields an empty list. Reader creation and parsing share one catch, so
      // any failure, even late in the file, also yields an empty list rather than a partial one.
      if (!string.IsNullOrEmpty(aPath))
      {
        XerReader xerReader = null;
        try
        {
          try
          {
            xerReader = new XerReader(aPath);
          }
          catch (Exception ex)
          {
            Logger.WriteLog(Logger.LogType.Error, ex);
            throw new Exception("Fatal Exception", ex);
          }

          ReadConfiguration(xerReader, abstractDevices);
        }
        catch (Exception ex)
        {
          Logger.WriteLog(Logger.LogType.Error, ex);
          abstractDevices = new List<AbstractLocalDevice>();
        }
        finally
        {
          if (xerReader != null)
            xerReader.Close();
        }
      }
      return abstractDevices;
    }

    public static List<AbstractLocalDevice> ReadConfiguration(Stream stream)
    {
      var abstractDevices = new List<AbstractLocalDevice>();
      // Uses Length and resets Position to 0, so the stream must support seeking; this lets the
      // same stream be read again when the property is set after earlier reads.
      if ((stream != null) && (stream.Length > 0))
      {
        XerReader xerReader = null;
        try
        {
          try
          {
            stream.Position = 0;
            xerReader = new XerReader(stream);
          }
          catch (Exception ex)
          {
            Logger.WriteLog(Logger.LogType.Error, ex);
            throw new Exception("Fatal Exception", ex);
          }
          ReadConfiguration(xerReader, abstractDevices);
        }
        catch (Exception ex)
        {
          Logger.WriteLog(Logger.LogType.Error, ex);
          abstractDevices = new List<AbstractLocalDevice>();
        }
        finally
        {
          if (xerReader != null)
            xerReader.Close();
        }
      }
      return abstractDevices;
    }

    [Description("Start")]
    public void Start()
    {
      if (isStarted) return;
      // The flag is set before the null check and the device starts, so a failure here still
      // leaves the component marked as started.
      isStarted = true;

      if (BacBoxDevices == null) throw new ArgumentNullException("Local Devicesundefined");

      foreach (AbstractLocalDevice localDevice in BacBoxDevices)
        localDevice.Start();
    }

    [Description("Stop")]
    public void Stop()
    {
      if (!isStarted) return;

      if (BacBoxDevices != null)
      {
        foreach (AbstractLocalDevice localDevice in BacBoxDevices)
          localDevice.Stop();
      }

      // Cleared only after every device has stopped; calling Stop when not started does nothing.
      isStarted = false;
    }
  }
}
