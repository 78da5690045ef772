/*
 * Wraps a Revit host type for the configuration UI, keeping the element itself, a small preview
 * bitmap and a curtain-wall flag. The constructor that takes a host type fills all three. The
 * parameterless one leaves the element and preview null, and of the three only the flag goes to
 * XML.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using BralaRel.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }
            = null;

        public HostObjAttributesInfoExtended()
        {

        }

        /// <summary>
        /// Not serialized, so after XML loading it is null until set again, and
        /// IsCurtainWallSettingsVisible then reports Collapsed.
        /// </summary>
        [XmlIgnore]
        public HostObjAttributes FrameHostType
        {
            get;
            set;
        }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // The type pattern fails on null and on non-wall host types, so only a wall type
                // of curtain kind shows the settings.
                if (FrameHostType is WallType w && w.Kind == WallKind.Curtain)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // Revit renders a 256 by 256 preview, which is scaled to 32 by 32 for display. With no
            // preview, PreviewImage stays null. The bitmap and its GDI handle are released once
            // the preview is copied.
            using var previewImage = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            if (previewImage != null)
            {
                // GetHbitmap creates a GDI bitmap, and the finally block deletes it even when the
                // conversion throws.
                var hBitmap = previewImage.GetHbitmap();
                try
                {
                    PreviewImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    PointBasedTabProvider.DeleteObject(hBitmap);
                }
            }
        }
    }
}
