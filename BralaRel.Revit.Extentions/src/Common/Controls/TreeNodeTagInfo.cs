/*
 * Carries the Revit category, family and type ids plus a preview bitmap for one tree node, all
 * held in plain mutable fields filled by a constructor and exposed through read-write properties.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;
        /// <summary>
        /// Stored independently of PreviewImage, so nothing here keeps this flag in step with
        /// whether a bitmap is present.
        /// </summary>
        public bool NoImage { get; set; }


        /// <summary>
        /// This overload never sets the family id, so FamilyId stays null until assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id in this parameter list.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;

        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId { get => _familyId; set => _familyId = value; }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
