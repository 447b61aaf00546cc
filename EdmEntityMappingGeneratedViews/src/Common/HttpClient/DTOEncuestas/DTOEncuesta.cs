/*
 * Survey answer payload: date, the Encuesta_Cliente number, promoted products, optional single or
 * multiple choice categories, the Impactado text, a comment and a message. Both category
 * properties are nullable enums, so either can be absent.
 */
using Common.Enums;
using Common.Models;
using System;
using System.Collections.Generic;

namespace Common.HttpClient.DTOEncuestas
{
    public class DTOEncuesta
    {
        public DateTime Fecha { get; set; }
        public long Encuesta_Cliente { get; set; }
        public List<ModeloProducto> ArticulosPromocion { get; set; }

      

        public CategoriaSeleccionMultiple? CategoriaSeleccionMultiple { get; set; }
        public CategoriaSeleccionUnica? CategoriaSeleccionUnica { get; set; }
        public string Impactado { get; set; }
        public string Comentario { get; set; }

        public string Mensaje { get; set; }
    }
}
