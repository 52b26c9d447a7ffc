/*
 * Triangulation algorithm choice; DTSweep is the only value defined.
 */
namespace Poly2Tri
{
    public enum TriangulationAlgorithm
    {
        DTSweep
    }
}
