/*
 * Bundles a Revit category id, an optional family id, a type id and a preview bitmap into one
 * object whose values can all be changed after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace DraveBex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Independent of PreviewImage: it stays false unless set, even when a null bitmap was
        /// passed in.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves the family id null, so FamilyId reads null for objects built this way.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        /// <summary>
        /// The family id comes before the type id; both are ElementId, so swapped arguments still
        /// compile.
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
        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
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
