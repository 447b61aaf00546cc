/*
 * Reads and writes a ParametroDominio per Dominio key, then saves with Update or reloads from a
 * parameter string with Recargar.
 */
namespace Common.Interfaces
{
    public  interface IDominio
    {
        
        ParametroDominio GetParametroPorDominio(Dominio idDominio);
        void SetParametroPorDominio(Dominio idDominio, ParametroDominio parametroDominio);
        void Update();
        void Recargar(string parametros);
    }
}
