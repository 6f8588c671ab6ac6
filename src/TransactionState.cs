/*
 * Passed to the IBaseDAO write overloads; the values run from zero to two.
 */
namespace DAOInterfaces
{
    public enum TransactionState
    {
        Begin = 0,
        Continous = 1,
        End = 2
    }
}
