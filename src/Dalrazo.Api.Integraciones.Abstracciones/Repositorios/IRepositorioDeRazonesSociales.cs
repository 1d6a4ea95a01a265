/*
 * Declares a query contract for records looked up by a p_rsocial_cod code, with the three
 * positional records it returns. Existe, Dame, DameContacto and DameDireccion return single items.
 * DameLista, DameListaContactos and DameDirecciones return sequences and take a Filtros.Condicion,
 * a Filtros.Ordenacion and two int paging arguments. Every member only returns data, and the
 * interface holds no state.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeRazonesSociales
{
    bool Existe(string p_rsocial_cod);
    RazonSocial Dame(string p_rsocial_cod);
    IEnumerable<RazonSocial> DameLista(Filtros.Condicion p_condicion, Filtros.Ordenacion p_orden, int p_pagina, int p_elementos);
    /// <summary>
    /// A contact is picked by three values together: the parent code, a contact type code and a
    /// name.
    /// </summary>
    Contacto DameContacto(string p_rsocial_cod, string p_contactip_cod, string p_nombre);
    IEnumerable<Contacto> DameListaContactos(string p_rsocial_cod, Filtros.Condicion p_condicion, Filtros.Ordenacion p_orden, int p_pagina, int p_elementos);
    IEnumerable<Direccion> DameDirecciones(string p_rsocial_cod, Filtros.Condicion p_condicion, Filtros.Ordenacion p_orden, int p_pagina, int p_elementos);
    Direccion DameDireccion(string p_rsocial_cod, string p_rsocdir_cod);

    /// <summary>
    /// Positional record, so instances compare by value and their properties are init-only; the
    /// only value-type fields are the nullable decimals and dates, which allow a missing amount or
    /// date.
    /// </summary>
    public record RazonSocial(
        string Cod,
        string Nombre,
        string Dir,
        string Cod_postal,
        string Paises_cod,
        string Provi_cod, 
        string Poblac_cod,
        string Poblac_nom,
        string Apartado,
        string Telefonos,
        string Telefax,
        string Web,
        string Monedas_cod,
        string Exped_cc,
        decimal? Riesgo_cc,
        string Rsocial_opc,
        string Rsocdir_cod,
        string Persona_sn,
        string Empresa_sn,
        string Empgrupo_master,
        string Emp_master,
        string Rgo_ilimitado,
        string Usrnom_resp,
        string Idiomas_cod,
        string Nombre_registro,
        string Competencia_sn,
        string Hist_sn,
        DateTime? F_vigencia_rgo,
        decimal? I_aval_prov,
        DateTime? F_aval_prov
    );

    public record Contacto
    (
        string Contactip_cod,
        string Nombre,
        string Telefonos,
        string Telefax,
        string E_mail,
        string Comentario,
        string Telefmovil
    );

    /// <summary>
    /// Also a positional record; DameDireccion selects one by p_rsocial_cod and p_rsocdir_cod.
    /// </summary>
    public record Direccion
    (
        string Cod,
        string Nombre,
        string Dir,
        string Cod_postal,
        string Paises_cod,
        string Provi_cod,
        string Poblac_cod,
        string Poblac_nom,
        string Apartado,
        string Telefonos,
        string Telefax,
        string Ggclatip_cod,
        string Ggclasif_cod,
        string E_mail,
        string Ggmenvio_cod
    );
}
