/*
 * Orientation results for Poly2Tri code: CW, CCW or Collinear.
 */
namespace Poly2Tri
{
    public enum Orientation
    {
        CW,
        CCW,
        Collinear
    }
}
