// Stand-in for the CAD host's managed runtime classes: an RX class has a name, a DXF name and a
// parent. The real host is not rebuilt; this is just what the plug-ins call.
namespace Autodesk.AutoCAD.Runtime
{
    public class RXClass
    {
        public RXClass(string name, string dxfName, RXClass parent)
        {
            Name = name;
            DxfName = dxfName;
            MyParent = parent;
        }

        public string Name { get; }
        public string DxfName { get; }
        public RXClass MyParent { get; }
    }
}
