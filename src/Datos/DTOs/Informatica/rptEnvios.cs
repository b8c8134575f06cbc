/*
 * Plain data holder for one shipment record; several properties carry Required for DataAnnotations
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Datos.DTOs.Informatica
{
    public class rptEnvios
    {
        public int Id { get; set; }
        [Required]
        public string Direccion { get; set; }
        [Required]
        public DateTime Fecha { get; set; }
        [Required]
        public int IdCentro { get; set; }
        [Required]
        public string Material { get; set; }
        public string PersContact { get; set; }
        public string Observaciones { get; set; }
        [Required]
        public int EnviadoPor { get; set; }
        /// <summary>
        /// deleted has no Required attribute and is false unless set.
        /// </summary>
        public bool deleted { get; set; }
    }
}
