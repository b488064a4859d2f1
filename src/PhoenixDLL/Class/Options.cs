/*
 * Application settings kept as one lazily loaded instance, read from and written to Options.xml
 * beside the executable with XmlSerializer. Save rewrites the whole file and then raises
 * OptionChanged. Printer settings are not serialized, so they return to their defaults on every
 * run.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;

namespace PhoenixDLL.Class
{
    public delegate void OnOptionChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// PatientManager stores this as its int value, Men 0 and Women 1.
    /// </summary>
    public enum Sex { Men, Women }

    public class TorrovioMenu
    {
        public bool IsVisible { get; set; } = true;
        public Point Location { get; set; }
    }

    public class Options
    {
        #region Variables
            static Options vInstance;
            static string vFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Options.xml");
            TorrovioMenu vTorrovioMenu = new TorrovioMenu();
        #endregion

        public event OnOptionChangedHandler OptionChanged;

        #region Methods

        public static Options GetInstance()
        {
            if (vInstance != null) return vInstance;

            // With no file, the property initializers supply the defaults. Elements missing from
            // the file also keep their initializer values.
            if (!File.Exists(vFile)) return vInstance = new Options();
            using (Stream vStream = File.OpenRead(vFile))
            {
                return vInstance = (Options)new XmlSerializer(typeof(Options)).Deserialize(vStream);
            }
        }

        public void Save()
        {
            using (Stream vStream = File.Create(vFile))
            {
                new XmlSerializer(typeof(Options)).Serialize(vStream, this);
            }
            if (OptionChanged != null) OptionChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Properties

        public static Options Instance
        {
            get { return GetInstance(); }
        }

        public string Path { get; set; } = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Phoenix.mdb");

        public Size MenuImageScalingSize { get; set; } = new Size(25, 25);

        public bool OptionsMenuVisible { get; set; } = true;

        public TorrovioMenu TorrovioMenu
        {
            get { return vTorrovioMenu; }
            set
            {
                vTorrovioMenu = value;
                // During deserialization this setter runs on an object not yet assigned to
                // vInstance, so loading never writes the file. On the live instance, replacing the
                // menu saves at once, but changing its Location in place does not.
                if (vInstance == this) Save();
            }
        }

        [XmlIgnore]
        public PrinterSettings PrinterSettingsPrescritions { get; set; } = new PrinterSettings();
        #endregion
    }
}
