/*
 * Declares the contract for listing the contacts of one Ggclipr code within a group. The list is
 * filtered by a Condicion, ordered by an Ordenacion, optionally paged and returned as
 * ContactoRsocial items of seven strings. That class duplicates the one in the single-contact
 * contract but is a separate type.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

public interface IContactosClienteDameLista
{
    /// <summary>
    /// The paging arguments are nullable; their range and the meaning of null are left to the
    /// implementation.
    /// </summary>
    ContactoRsocial[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

   
    public class ContactoRsocial
    {
        public string Contactip_cod { get; init; }
        public string Nombre { get; init; }
        public string Telefonos { get; init; }
        public string Telefax { get; init; }
        public string E_mail { get; init; }
        public string Comentario { get; init; }
        public string Telefmovil { get; init; }

        [Obsolete("Utiliza el construtor con argumentos.")]
        public ContactoRsocial() { }
        /// <summary>
        /// Every parameter is a string, so the compiler cannot catch arguments given in the wrong
        /// order.
        /// </summary>
        public ContactoRsocial(string p_contactip_cod, string p_nombre, string p_telefonos, string p_telefax, string p_e_mail, string p_comentario, string p_telefmovil)
        {
            Contactip_cod = p_contactip_cod;
            Nombre = p_nombre;
            Telefonos = p_telefonos;
            Telefax = p_telefax;
            E_mail = p_e_mail;
            Comentario = p_comentario;
            Telefmovil = p_telefmovil;
        }        
        /// <summary>
        /// The order matches the constructor's; a change to one needs the same change to the other.
        /// </summary>
        public void Deconstruct(out string p_contactip_cod, out string p_nombre, out string p_telefonos, out string p_telefax, out string p_e_mail, out string p_comentario, out string p_telefmovil)
        {
            p_contactip_cod = Contactip_cod;
            p_nombre = Nombre;
            p_telefonos = Telefonos;
            p_telefax = Telefax;
            p_e_mail = E_mail;
            p_comentario = Comentario;
            p_telefmovil = Telefmovil;
        }
    }
}
