/*
 * Declares a list query returning an array of Empresa, taking optional Condicion and Ordenacion
 * objects and two optional ints. Each Empresa carries four init-only strings, which its
 * constructor sets and Deconstruct returns in the same order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Empresas;

public interface IEmpresasDameLista
{
    /// <summary>
    /// No empgrupo code is passed in. Instead, each returned Empresa holds its own Empgrupo_cod and
    /// Empgrupo_nombre alongside Cod and Nombre.
    /// </summary>
    public Empresa[] Ejecuta(Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos);

    public class Empresa
    {
        public string Empgrupo_cod    { get; init; }
        public string Empgrupo_nombre { get; init; }
        public string Cod             { get; init; }
        public string Nombre          { get; init; }
        
        /// <summary>
        /// Produces compiler warning CS0618 when used, and leaves all four strings null.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]public Empresa() { }

        public Empresa (string p_empgrupo_cod, string p_empgrupo_nombre, string p_cod, string p_nombre )
        {
            Empgrupo_cod    = p_empgrupo_cod;
            Empgrupo_nombre = p_empgrupo_nombre; 
            Cod             = p_cod;
            Nombre          = p_nombre;
        }

        /// <summary>
        /// The outs keep the constructor order: group code, group name, code, name.
        /// </summary>
        public void Deconstruct(out string p_empgrupo_cod, out string p_empgrupo_nombre, out string p_cod, out string p_nombre)
        {
            p_empgrupo_cod    = Empgrupo_cod;
            p_empgrupo_nombre = Empgrupo_nombre; 
            p_cod             = Cod;
            p_nombre          = Nombre;
        }
    }

}
