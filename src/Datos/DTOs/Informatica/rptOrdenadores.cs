/*
 * Plain data holder for one computer record with DataAnnotations Required markers. Text fields
 * such as CodOrdenador and NSerie sit beside integer codes for type, make and model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace Datos.DTOs.Informatica
{
    public class rptOrdenadores
    {
        public int Id { get; set; }
        [Required]
        public string CodOrdenador { get; set; }
        public string RAM { get; set; }
        public string CPU { get; set; }
        [Required]
        public string Disco { get; set; }
        public string TAG { get; set; }
        [Required]
        public string VersionSisOp { get; set; }
        [Required]
        public string NSerie { get; set; }
        /// <summary>
        /// TipoOrdenador is an int here, while rptTiposOrdenador pairs an int Id with a
        /// TipoOrdenador string.
        /// </summary>
        [Required]
        public int TipoOrdenador { get; set; }
        public bool Baja { get; set; }
        [Required]
        public int Marca { get; set; }
        [Required]
        public int Modelo { get; set; }
        public string Comentarios { get; set; }
        public bool ServVirtual { get; set; }
        /// <summary>
        /// FechaCompra and fechaestado are nullable, so null means no date is stored.
        /// </summary>
        public DateTime? FechaCompra { get; set; }
        public string DocCompra { get; set; }
        public bool deleted { get; set; }
        public string Localizacion { get; set; }
        public string usuario { get; set; }
        public string estadoactual { get; set; }
        public DateTime? fechaestado { get; set; }
        public string centro { get; set; }
    }
}
