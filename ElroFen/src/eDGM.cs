/*
 * Declares two enums, each with None as its zero default value.
 */
namespace ElroFen
{
    public enum eDgm
    {
        None,
        Dgm1,
        Dgm2,
        Plane
    }

    public enum eDgmStatus
    {
        None,
        Active,
        Inactive
    }
}
