/*
 * Acts as a shared toolbox. Static fields hold process-wide state such as car, parking and device
 * lists, the filter, zip-code coordinates and the DE/EN word dictionaries that
 * Deserialize.LoadDicWord fills. Instance fields hold state for a single object. The helpers are
 * independent of each other: a lower-cased copy of a dictionary, image/byte conversion, reading an
 * Excel sheet into a DataTable, two zip-code distance calculations over a Koord list, and a
 * DevExpress alert popup.
 */
using ModelLoader;
using Valtatro.Class.Objects;
using DevExpress.XtraEditors;
using nsoftware.IPWorks;
using Phoner;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace Valtatro.Class.Tools
{
    public class AssistantClass
    {
        public static Phoner.CPhoner myPhoner;
        public string state;        
        public static bool _isAuto;
        public static bool _isUpdated;
        public List<RootobjectEbay> EbayCarList = new List<RootobjectEbay>();
        public static Filter FilterObj;
        public koordRootobject KoordObj;
        public Forms.UserControls.XtraUserControlUdpDevices UdpControl;
        public static string publicconnectedip = string.Empty;

        public static List<UdpDevice> udpdevices = new List<UdpDevice>();
        public static List<Device> DeviceForUse = new List<Device>();
        public static List<string> ListOfID = new List<string>();
        public static List<Device> AllDevices = new List<Device>();

        /// <summary>
        /// One IPWorks Udp component, created when the class is first used and shared by the whole
        /// process.
        /// </summary>
        public static Udp udpport = new Udp();
        public static List<Car> CarList = new List<Car>();
        public static List<Car> ParkingList = new List<Car>();

        public static string MyZipCode;
     
        /// <summary>
        /// Null until Deserialize.LoadDicWord assigns the parsed word groups.
        /// </summary>
        public static List<Dictionary<string, object>> DictionaryWordResults;
      
        //Statische ZipCodes für GetDistance
        public static List<Koord> KoordList= new List<Koord>();

        //Deutsch-Englisch Wörterbuch
        public static Dictionary<string, string> deDict;
        /// <summary>
        /// deDict and enDict are rebuilt together by Deserialize.LoadDicWord and share the same
        /// keys; both stay null until it runs.
        /// </summary>
        public static Dictionary<string, string> enDict;

        //Als Statics fürs Parking
        public static IDictionary<string, List<FilterResult>> DicFilterSubList = new Dictionary<string, List<FilterResult>>();
        //Listen von vorherigen Werten
        public static string OldMake = string.Empty;

       
        /// <summary>
        /// Builds a new dictionary with lower-cased keys and leaves the input unchanged; the
        /// ArrayList values are the same objects. ToLower uses the current culture, and keys
        /// differing only in case, such as "Audi" and "audi", make Add throw ArgumentException.
        /// </summary>
        public static IDictionary<string, ArrayList> ConvertKeysToLowerCase(IDictionary<string, ArrayList> dictionaries)
        {
            Dictionary<string, ArrayList> modifiedDict = new Dictionary<string, ArrayList>();
            foreach (string keyVal in dictionaries.Keys)
            {
                modifiedDict.Add(keyVal.ToLower(), dictionaries[keyVal]);
            }
            return modifiedDict;
        }

        /// <summary>
        /// The stream is left open because an Image made by Image.FromStream keeps reading from it;
        /// empty or non-image bytes make FromStream throw ArgumentException.
        /// </summary>
        public Image BinaryToImage(byte[] binaryData)
        {
            MemoryStream ms = new MemoryStream(binaryData);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Always encodes as GIF whatever the source format, so colours are reduced to the GIF
        /// palette; ToArray returns every written byte regardless of stream position.
        /// </summary>
        public static byte[] ImageToBinary(Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        /// <summary>
        /// Reads the sheet named Koord into a new DataTable. An extension exactly equal to ".xls"
        /// picks Jet 4.0 with the first row as headers; any other picks ACE 12.0 with HDR=NO, so
        /// the first row is data. Any error is caught, leaving the returned table empty.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string conn = string.Empty;
            DataTable dtexcel = new DataTable();
            if (fileExt.CompareTo(".xls") == 0)
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=NO';"; //for above excel 2007  
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                try
                {
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [Koord$]", con);
                    oleAdpt.Fill(dtexcel); //fill excel data into dataTable  
                }
                catch(Exception ex) { }
            }
            return dtexcel;
        }

        /// <summary>
        /// Returns the distance between two zip codes as a whole number in km, or an empty string
        /// if either is missing. Each point becomes a position on a sphere of radius 6371000 m,
        /// scaled to km; the chord is tiny against 2·R, so the arcsine step returns practically
        /// that chord. Equal Width with Lenght 0 and 1 gives a chord near 111.13 and "111".
        /// </summary>
        public string GetDistance(string Locationzipcode, string myzipcode, List<Koord> ListKoord)
        {
            // FirstOrDefault takes the first entry with an exactly equal, case-sensitive zip code
            // and yields null when none matches.
            Koord locationkoord = ListKoord.Where(i => i.ZipCode == Locationzipcode).FirstOrDefault();
            Koord myzipkoord = ListKoord.Where(i => i.ZipCode == myzipcode).FirstOrDefault();

            if (locationkoord != null && myzipkoord != null)
            {
                // Lenght feeds the angle t and Width feeds the angle g; z depends only on g, so g
                // acts as the latitude in the conversion below.
                double lat1 = myzipkoord.Lenght;
                double lon1 = myzipkoord.Width;
                double lat2 = locationkoord.Lenght;
                double lon2 = locationkoord.Width;
                double R = 6371000;
                //Läng und Breite des zahlpunkts in Koordinaten umrechnen
                double t1 = (lat1 * 3.14) / 180;
                double g1 = (lon1 * 3.14) / 180;
                double t2 = (lat2 * 3.14) / 180;
                double g2 = (lon2 * 3.14) / 180;

                double x1 = Math.Round(((R * Math.Cos(g1)) * Math.Cos(t1)));
                double y1 = Math.Round(((R * Math.Cos(g1)) * Math.Sin(t1)));
                double z1 = Math.Round((R * Math.Sin(g1)));

                double x2 = Math.Round(((R * Math.Cos(g2)) * Math.Cos(t2)));
                double y2 = Math.Round(((R * Math.Cos(g2)) * Math.Sin(t2)));
                double z2 = Math.Round((R * Math.Sin(g2)));

                //durch 1000 teilen um Werte zu verkleinern
                double x1_new = x1 / 1000;
                double y1_new = y1 / 1000;
                double z1_new = z1 / 1000;

                double x2_new = x2 / 1000;
                double y2_new = y2 / 1000;
                double z2_new = z2 / 1000;

                //zusammenstellen von Formel und Berechnung von Strecke
                double Strecke = Math.Round(2 * R * Math.Asin(Math.Sqrt(Math.Pow(x1_new - x2_new, 2) + Math.Pow(y1_new - y2_new, 2) + Math.Pow(z1_new - z2_new, 2)) / (2 * R)));

                return Strecke.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the great-circle distance in kilometres as an unrounded string, or an empty
        /// string if either zip code is missing. It uses the spherical law of cosines, with Width
        /// as latitude and the Lenght difference as longitude. Width 0 for both and Lenght 0 and 1
        /// give 1°, 69.09 miles and about 111.19 km.
        /// </summary>
        public string DistanceTo(string Locationzipcode, string myzipcode, List<Koord> ListKoord)
        {
            // The unit is fixed to kilometres, so the 'K' case of the switch produces the result.
            char unit = 'K';

            Koord location = ListKoord.Where(i => i.ZipCode == Locationzipcode).FirstOrDefault();
            Koord my = ListKoord.Where(i => i.ZipCode == myzipcode).FirstOrDefault();

            if (location != null && my != null)
            {
                double myLatitude = (Math.PI * my.Width) / 180.0;
                double locationLatitude = (Math.PI * location.Width) / 180.0;
                double theta = my.Lenght - location.Lenght;
                double radTheta = ((Math.PI * theta) / 180.0);

                double dist = (Math.Sin(myLatitude) * Math.Sin(locationLatitude)) + (Math.Cos(myLatitude) * Math.Cos(locationLatitude) * Math.Cos(radTheta));
                // Rounding can push the cosine of two equal points just above 1.
                dist = Math.Acos(Math.Min(dist, 1.0));
                // Radians become degrees; 60 nautical miles per degree times 1.1515 then gives
                // statute miles.
                dist = (dist * 180.0) / Math.PI;
                dist = (dist * 60.0) * 1.1515;

                switch (unit)
                {
                    case 'K':
                        return (dist * 1.609344).ToString();
                    case 'N':
                        return (dist * 0.8684).ToString();
                    case 'M':
                        return dist.ToString();
                    default:
                        return dist.ToString();
                }
            }
            else
            {
               return "";
            }
        }


        /// <summary>
        /// Builds a new AlertControl on each call, so settings never carry over between alerts.
        /// </summary>
        public static void ShowAlert(Form frm, string caption, string text, Image image)
        {
            // Create an alert control.
            DevExpress.XtraBars.Alerter.AlertControl alertControl = new DevExpress.XtraBars.Alerter.AlertControl();
            // Make the alert disappear after 5 seconds.
            alertControl.AllowHotTrack = false;
            alertControl.LookAndFeel.UseDefaultLookAndFeel = false;
            alertControl.LookAndFeel.SkinName = "WXI";
            alertControl.AutoFormDelay = 5000;
            alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            alertControl.ShowPinButton = false;
            alertControl.AppearanceCaption.Font = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold);
            alertControl.AppearanceText.Font = new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular);

            alertControl.Show(frm, caption, Environment.NewLine + text, image);                        
        }
    }
}        
