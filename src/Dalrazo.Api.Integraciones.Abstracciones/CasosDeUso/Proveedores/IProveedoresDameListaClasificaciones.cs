/*
 * Declares a contract whose Ejecuta returns an array of Valor, taking a string, an int, a filter,
 * an order and two optional ints. Valor holds five values, set once through its constructor or an
 * initializer and read back by property or through Deconstruct.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;

public interface IProveedoresDameListaClasificaciones
{
    public class Valor
    {
        /// <summary>
        /// Every Valor property is nullable, Cod included, so unlike Proveedor.Cod an element may
        /// carry no code at all.
        /// </summary>
        public string? Clatip_cod { get; init; }
        public string? Cod { get; init; }
        public string? Descrip { get; init; }
        public DateTime? F_baja { get; init; }
        public string? Obser { get; init; }

        [Obsolete("Utiliza el construtor con argumentos.")]
        public Valor()
        {
        }

        public Valor(
            string? p_clatip_cod,
            string? p_cod,
            string? p_descrip,
            DateTime? p_f_baja,
            string? p_obser)
        {
            Clatip_cod = p_clatip_cod;
            Cod = p_cod;
            Descrip = p_descrip;
            F_baja = p_f_baja;
            Obser = p_obser;
        }

        public void Deconstruct(
            out string? p_clatip_cod,
            out string? p_cod,
            out string? p_descrip,
            out DateTime? p_f_baja,
            out string? p_obser)
        {
            p_clatip_cod = Clatip_cod;
            p_cod = Cod;
            p_descrip = Descrip;
            p_f_baja = F_baja;
            p_obser = Obser;
        }
    }

    Valor[] Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Dalrazo.Filtros.Condicion p_filtros, Dalrazo.Filtros.Ordenacion p_orden, int? p_pagina, int? p_elementos);
}
