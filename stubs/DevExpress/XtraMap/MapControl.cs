// Stand-in for DevExpress.XtraMap: the map control draws tiles from a web map service, which is
// not to be had here. MapControl is a plain blank panel; its layers and the Bing provider's
// settings are kept as plain values.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
    public enum BingMapKind
    {
        Area,
        Road,
        Hybrid
    }

    public class MapControl : Panel, ISupportInitialize
    {
        public MapControl()
        {
            BackColor = Color.White;
        }

        public List<LayerBase> Layers { get; } = new List<LayerBase>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class LayerBase
    {
    }

    public class ImageLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public abstract class MapDataProviderBase
    {
    }

    public class BingMapDataProvider : MapDataProviderBase
    {
        public string BingKey { get; set; }
        public BingMapKind Kind { get; set; }
    }
}
