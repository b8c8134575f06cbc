/*
 * Plain data holder for one image record, with the raw file content in Imagen.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Datos.DTOs.Informatica
{
    public class rptImagenes
    {
        public int Id { get; set; }
        public int IdTienda { get; set; }
        /// <summary>
        /// Fecha and tamaño are nullable, so a record may lack either.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public string Comentario { get; set; }
        public byte[] Imagen { get; set; }
        public double? tamaño { get; set; }
        public string tipo { get; set; }
        public bool deleted { get; set; }
    }
}
