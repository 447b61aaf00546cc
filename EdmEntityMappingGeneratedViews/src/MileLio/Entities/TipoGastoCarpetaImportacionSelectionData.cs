/*
 * Selection row of an import-folder expense type: its id and its description text.
 */
namespace MileLio.Entities;

public class TipoGastoCarpetaImportacionSelectionData : EntitySelectionData<TipoGastoCarpetaImportacion>
{
    public long IDTipoGastoCarpetaImportacion { get; set; }
    public string TipoGasto { get; set; }
}
