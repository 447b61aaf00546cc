/*
 * Pairs a branch id with a survey id, one destination branch per survey.
 */
namespace Common.Interfaces
{
    public interface ISucDestino
    {
        int IDSucursal { get; set; }
        int IDEncuesta { get; set; }
    }
}
