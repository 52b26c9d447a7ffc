/*
 * Triangulation modes: Unconstrained, Constrained and Polygon input.
 */
namespace Poly2Tri
{
    public enum TriangulationMode
    {
        Unconstrained,
        Constrained,
        Polygon
    }
}
