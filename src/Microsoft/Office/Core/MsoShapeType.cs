/*
 * Declares the Office shape-type enumeration as a type-equivalent local copy. TypeIdentifier ties
 * it to the Office library's type by scope and name, so each value must equal the library's
 * number. WordApi tests Shape.Type against five of these values, and the Excel Shape declaration
 * returns it.
 */
using System.Runtime.InteropServices;


namespace Microsoft.Office.Core
{
    #region MsoShapeType 列挙
    /// <summary>
    /// MsoShapeType 列挙
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoShapeType")]
    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2,
        msoAutoShape = 1,
        msoCallout = 2,
        msoChart = 3,
        msoComment = 4,
        msoFreeform = 5,
        /// <summary>
        /// WordApi uses this value to detect groups that must be expanded or ungrouped.
        /// </summary>
        msoGroup = 6,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoLine = 9,
        msoLinkedOLEObject = 10,
        msoLinkedPicture = 11,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoTextEffect = 15,
        msoMedia = 16,
        msoTextBox = 17,
        msoScriptAnchor = 18,
        msoTable = 19,
        msoCanvas = 20,
        msoDiagram = 21,
        msoInk = 22,
        msoInkComment = 23,
        msoSmartArt = 24,
        msoSlicer = 25
    }
    #endregion
}
