/*
 * Declares the contract for listing the Direccion entries of one Ggclipr code within a group, with
 * a Condicion filter, an Ordenacion and optional paging. Direccion is an immutable class of
 * fifteen string properties. It is filled by a constructor and unpacked by a Deconstruct that
 * share one parameter order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

public interface IDireccionesClienteDameLista
{
    /// <summary>
    /// The page number and page size are nullable; the contract sets neither their valid range nor
    /// how null is treated.
    /// </summary>
    Direccion[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
   
    public class Direccion
    {
        public string Cod { get; init; }
        public string Nombre { get; init; }
        public string Dir { get; init; }
        public string Cod_postal { get; init; }
        public string Paises_cod { get; init; }
        public string Provi_cod { get; init; }
        /// <summary>
        /// Poblac_cod and Poblac_nom are stored independently; nothing here checks that they agree.
        /// </summary>
        public string Poblac_cod { get; init; }
        public string Poblac_nom { get; init; }
        public string Apartado { get; init; }
        public string Telefonos { get; init; }
        public string Telefax { get; init; }
        /// <summary>
        /// Ggclatip_cod and Ggclasif_cod arrive as two separate strings, and this type does not
        /// check that they belong together.
        /// </summary>
        public string Ggclatip_cod { get; init; }
        public string Ggclasif_cod { get; init; }
        public string E_mail { get; init; }
        public string Ggmenvio_cod { get; init; }

        /// <summary>
        /// Leaves all fifteen properties null and raises a compiler warning wherever it is used.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Direccion() { }
        /// <summary>
        /// Fifteen string parameters in a row mean the compiler cannot flag, for example, Telefonos
        /// and Telefax given in swapped places, so named arguments are the safer way to call it.
        /// </summary>
        public Direccion(string p_cod, string p_nombre, string p_dir, string p_cod_postal, string p_paises_cod, string p_provi_cod, string p_poblac_cod, string p_poblac_nom, string p_apartado, string p_telefonos, string p_telefax, string p_ggclatip_cod, string p_ggclasif_cod, string p_e_mail, string p_ggmenvio_cod)
        {
            Cod = p_cod;
            Nombre = p_nombre;
            Dir = p_dir;
            Cod_postal = p_cod_postal;
            Paises_cod = p_paises_cod;
            Provi_cod = p_provi_cod;
            Poblac_cod = p_poblac_cod;
            Poblac_nom = p_poblac_nom;
            Apartado = p_apartado;
            Telefonos = p_telefonos;
            Telefax = p_telefax;
            Ggclatip_cod = p_ggclatip_cod;
            Ggclasif_cod = p_ggclasif_cod;
            E_mail = p_e_mail;
            Ggmenvio_cod = p_ggmenvio_cod;
        }        
        /// <summary>
        /// Keeps the constructor's order so that var (cod, nombre, dir, ...) = direccion unpacks
        /// correctly; any change to the set of properties has to touch both.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_nombre, out string p_dir, out string p_cod_postal, out string p_paises_cod, out string p_provi_cod, out string p_poblac_cod, out string p_poblac_nom, out string p_apartado, out string p_telefonos, out string p_telefax, out string p_ggclatip_cod, out string p_ggclasif_cod, out string p_e_mail, out string p_ggmenvio_cod)
        {
            p_cod = Cod;
            p_nombre = Nombre;
            p_dir = Dir;
            p_cod_postal = Cod_postal;
            p_paises_cod = Paises_cod;
            p_provi_cod = Provi_cod;
            p_poblac_cod = Poblac_cod;
            p_poblac_nom = Poblac_nom;
            p_apartado = Apartado;
            p_telefonos = Telefonos;
            p_telefax = Telefax;
            p_ggclatip_cod = Ggclatip_cod;
            p_ggclasif_cod = Ggclasif_cod;
            p_e_mail = E_mail;
            p_ggmenvio_cod = Ggmenvio_cod;
        }
    }
}
