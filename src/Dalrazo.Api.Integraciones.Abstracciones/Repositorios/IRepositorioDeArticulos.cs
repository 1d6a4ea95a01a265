/*
 * Declares a contract for reading article data, along with the result records it returns. Every
 * method takes p_empgrupo_cod first, and the three list methods share the same filter, sort and
 * paging parameters.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

using Dalrazo.Filtros;
using System;
using System.Collections.Generic;


public interface IRepositorioDeArticulos
{


   bool Existe(string p_empgrupo_cod, string p_gaart_cod);


    Articulo Dame(string p_empgrupo_cod, string p_cod);


    /// <summary>
    /// Filtering uses Condicion and sorting uses Ordenacion, both from Dalrazo.Filtros, while
    /// p_pagina and p_elementos select the page.
    /// </summary>
    IEnumerable<Articulo> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);


    IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);


     IEnumerable<Codificaciones> DameListaCodificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);


     /// <summary>
     /// Returns one Codificaciones, the same record type the list method yields.
     /// </summary>
     Codificaciones DameFichaCodificacion(string p_empgrupo_cod , string p_gaart_cod , string p_gacodtip_cod    );


    /// <summary>
    /// The nullable result means callers must handle a missing price.
    /// </summary>
    decimal? DamePrecioCliente(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, DateTime p_fecha, decimal p_cantidad);

    /// <summary>
    /// The nested records are positional and immutable, and their nullable fields may be absent.
    /// </summary>
    public record Articulo (
    string Cod,
    string Descrip,
    string Descrip_ampl,
    DateTime? F_vigencia,
    DateTime? F_baja,
    string Gaunitip_uni1,
    string Gaunitip_uni2,
    string Gaunitip_pr,
	string Gaunitip_exped,
	string Gaunitip_presen,
	int? Proveedor_cod,
	string Gaalmnom_def
);

    public record Clasificacion(
    string Clatip_cod,
    string Cod,
    string Descrip,
    DateTime? F_baja,
    string Obser
);

    public record Codificaciones(
    string gacodtip_cod,
    string cod,
    string gaunitip_pr
    
);


}
