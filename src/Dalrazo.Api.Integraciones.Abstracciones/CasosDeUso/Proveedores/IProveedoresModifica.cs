using System;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Proveedores;

/// <summary>
/// Caso de uso 'Modifica Proveedores'.
/// </summary>
public interface IProveedoresModifica
{
  /// <summary>
  /// Realiza la operación.
  /// </summary>/// <returns>El proveedor modificado.</returns>
  Proveedor Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion);

  /// <summary>
  /// Elemento de tipo 'Proveedor'.
  /// </summary>
  /// <param name="p_cod">Valor del atributo 'cod'.</param>
  /// <param name="p_nombre">Valor del atributo 'nombre'.</param>
  /// <param name="p_rsocial_cod">Valor del atributo 'rsocial_cod'.</param>
  /// <param name="p_rsocial_opc">Valor del atributo 'rsocial_opc'.</param>
  /// <param name="p_rsocdir_fac">Valor del atributo 'rsocdir_fac'.</param>
  /// <param name="p_rsocial_condi">Valor del atributo 'rsocial_condi'.</param>
  /// <param name="p_rsoccondi_def">Valor del atributo 'rsoccondi_def'.</param>
  /// <param name="p_rsocvacnom_cod">Valor del atributo 'rsocvacnom_cod'.</param>
  /// <param name="p_rsocdomic_cod">Valor del atributo 'rsocdomic_cod'.</param>
  /// <param name="p_rsocdir_env">Valor del atributo 'rsocdir_env'.</param>
  /// <param name="p_rsocdir_pag">Valor del atributo 'rsocdir_pag'.</param>
  /// <param name="p_web">Valor del atributo 'web'.</param>
  /// <param name="p_riesgocon">Valor del atributo 'riesgocon'.</param>
  /// <param name="p_portes_pd">Valor del atributo 'portes_pd'.</param>
  /// <param name="p_albval_sn">Valor del atributo 'albval_sn'.</param>
  /// <param name="p_detaliva_sn">Valor del atributo 'detaliva_sn'.</param>
  /// <param name="p_tipfactalb">Valor del atributo 'tipfactalb'.</param>
  /// <param name="p_gvfacnivel_cod">Valor del atributo 'gvfacnivel_cod'.</param>
  /// <param name="p_autdoc_opc">Valor del atributo 'autdoc_opc'.</param>
  /// <param name="p_n_copfactu">Valor del atributo 'n_copfactu'.</param>
  /// <param name="p_n_copfaccli">Valor del atributo 'n_copfaccli'.</param>
  /// <param name="p_calidad_sn">Valor del atributo 'calidad_sn'.</param>
  /// <param name="p_f_alta">Valor del atributo 'f_alta'.</param>
  /// <param name="p_f_baja">Valor del atributo 'f_baja'.</param>
  /// <param name="p_ncodprove">Valor del atributo 'ncodprove'.</param>
  /// <param name="p_calificacion">Valor del atributo 'calificacion'.</param>
  /// <param name="p_f_ult_ope">Valor del atributo 'f_ult_ope'.</param>
  /// <param name="p_ggmenvio_cod">Valor del atributo 'ggmenvio_cod'.</param>
  /// <param name="p_ggvehiculo_cod">Valor del atributo 'ggvehiculo_cod'.</param>
  /// <param name="p_empgrupo_opc">Valor del atributo 'empgrupo_opc'.</param>
  /// <param name="p_monedas_cod">Valor del atributo 'monedas_cod'.</param>
  /// <param name="p_ggestado_cod">Valor del atributo 'ggestado_cod'.</param>
  /// <param name="p_central_tip_vc">Valor del atributo 'central_tip_vc'.</param>
  /// <param name="p_central_cod">Valor del atributo 'central_cod'.</param>
  /// <param name="p_emp_master">Valor del atributo 'emp_master'.</param>
  /// <param name="p_gatariftip_def">Valor del atributo 'gatariftip_def'.</param>
  /// <param name="p_idiomas_cod">Valor del atributo 'idiomas_cod'.</param>
  /// <param name="p_usrnom_cre">Valor del atributo 'usrnom_cre'.</param>
  /// <param name="p_usrnom_mod">Valor del atributo 'usrnom_mod'.</param>
  /// <param name="p_f_creacion">Valor del atributo 'f_creacion'.</param>
  /// <param name="p_f_modificacion">Valor del atributo 'f_modificacion'.</param>
  /// <param name="p_gvagente_cod">Valor del atributo 'gvagente_cod'.</param>
  /// <param name="p_usrnom_mod_rgo">Valor del atributo 'usrnom_mod_rgo'.</param>
  /// <param name="p_ggclipr_fac">Valor del atributo 'ggclipr_fac'.</param>
  /// <param name="p_gaunitip_pr">Valor del atributo 'gaunitip_pr'.</param>
  /// <param name="p_factutipo_cod">Valor del atributo 'factutipo_cod'.</param>
  /// <param name="p_cfivalibro_cod">Valor del atributo 'cfivalibro_cod'.</param>
  /// <param name="p_ggalbtip_cod">Valor del atributo 'ggalbtip_cod'.</param>
  /// <param name="p_tr_viaopc">Valor del atributo 'tr_viaopc'.</param>
  /// <param name="p_ggfacagrup_cod">Valor del atributo 'ggfacagrup_cod'.</param>
  /// <param name="p_rsocdir_cor">Valor del atributo 'rsocdir_cor'.</param>
  /// <param name="p_rgo_ilimitado">Valor del atributo 'rgo_ilimitado'.</param>
  /// <param name="p_subcontrata_sn">Valor del atributo 'subcontrata_sn'.</param>
  /// <param name="p_empgrupo_vta">Valor del atributo 'empgrupo_vta'.</param>
  /// <param name="p_emp_vta">Valor del atributo 'emp_vta'.</param>
  /// <param name="p_tip_vc_vta">Valor del atributo 'tip_vc_vta'.</param>
  /// <param name="p_ggpedtip_vta">Valor del atributo 'ggpedtip_vta'.</param>
  /// <param name="p_gpoftip_vta">Valor del atributo 'gpoftip_vta'.</param>
  /// <param name="p_tip_vc_ggclatip_vta">Valor del atributo 'tip_vc_ggclatip_vta'.</param>
  /// <param name="p_ggclatip_vta">Valor del atributo 'ggclatip_vta'.</param>
  /// <param name="p_modo_firma_fact">Valor del atributo 'modo_firma_fact'.</param>
  /// <param name="p_tipo_aplic_impu">Valor del atributo 'tipo_aplic_impu'.</param>
  /// <param name="p_disponibilidad_gne">Valor del atributo 'disponibilidad_gne'.</param>
  /// <param name="p_gvagente_del">Valor del atributo 'gvagente_del'.</param>
  public class Proveedor
  {
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Proveedor"/>.
    /// </summary>
    [Obsolete("Utiliza el construtor con argumentos.")]
    public Proveedor()
    {

    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="Proveedor"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_nombre">Valor del atributo 'nombre'.</param>
    /// <param name="p_rsocial_cod">Valor del atributo 'rsocial_cod'.</param>
    /// <param name="p_rsocial_opc">Valor del atributo 'rsocial_opc'.</param>
    /// <param name="p_rsocdir_fac">Valor del atributo 'rsocdir_fac'.</param>
    /// <param name="p_rsocial_condi">Valor del atributo 'rsocial_condi'.</param>
    /// <param name="p_rsoccondi_def">Valor del atributo 'rsoccondi_def'.</param>
    /// <param name="p_rsocvacnom_cod">Valor del atributo 'rsocvacnom_cod'.</param>
    /// <param name="p_rsocdomic_cod">Valor del atributo 'rsocdomic_cod'.</param>
    /// <param name="p_rsocdir_env">Valor del atributo 'rsocdir_env'.</param>
    /// <param name="p_rsocdir_pag">Valor del atributo 'rsocdir_pag'.</param>
    /// <param name="p_web">Valor del atributo 'web'.</param>
    /// <param name="p_riesgocon">Valor del atributo 'riesgocon'.</param>
    /// <param name="p_portes_pd">Valor del atributo 'portes_pd'.</param>
    /// <param name="p_albval_sn">Valor del atributo 'albval_sn'.</param>
    /// <param name="p_detaliva_sn">Valor del atributo 'detaliva_sn'.</param>
    /// <param name="p_tipfactalb">Valor del atributo 'tipfactalb'.</param>
    /// <param name="p_gvfacnivel_cod">Valor del atributo 'gvfacnivel_cod'.</param>
    /// <param name="p_autdoc_opc">Valor del atributo 'autdoc_opc'.</param>
    /// <param name="p_n_copfactu">Valor del atributo 'n_copfactu'.</param>
    /// <param name="p_n_copfaccli">Valor del atributo 'n_copfaccli'.</param>
    /// <param name="p_calidad_sn">Valor del atributo 'calidad_sn'.</param>
    /// <param name="p_f_alta">Valor del atributo 'f_alta'.</param>
    /// <param name="p_f_baja">Valor del atributo 'f_baja'.</param>
    /// <param name="p_ncodprove">Valor del atributo 'ncodprove'.</param>
    /// <param name="p_calificacion">Valor del atributo 'calificacion'.</param>
    /// <param name="p_f_ult_ope">Valor del atributo 'f_ult_ope'.</param>
    /// <param name="p_ggmenvio_cod">Valor del atributo 'ggmenvio_cod'.</param>
    /// <param name="p_ggvehiculo_cod">Valor del atributo 'ggvehiculo_cod'.</param>
    /// <param name="p_empgrupo_opc">Valor del atributo 'empgrupo_opc'.</param>
    /// <param name="p_monedas_cod">Valor del atributo 'monedas_cod'.</param>
    /// <param name="p_ggestado_cod">Valor del atributo 'ggestado_cod'.</param>
    /// <param name="p_central_tip_vc">Valor del atributo 'central_tip_vc'.</param>
    /// <param name="p_central_cod">Valor del atributo 'central_cod'.</param>
    /// <param name="p_emp_master">Valor del atributo 'emp_master'.</param>
    /// <param name="p_gatariftip_def">Valor del atributo 'gatariftip_def'.</param>
    /// <param name="p_idiomas_cod">Valor del atributo 'idiomas_cod'.</param>
    /// <param name="p_usrnom_cre">Valor del atributo 'usrnom_cre'.</param>
    /// <param name="p_usrnom_mod">Valor del atributo 'usrnom_mod'.</param>
    /// <param name="p_f_creacion">Valor del atributo 'f_creacion'.</param>
    /// <param name="p_f_modificacion">Valor del atributo 'f_modificacion'.</param>
    /// <param name="p_gvagente_cod">Valor del atributo 'gvagente_cod'.</param>
    /// <param name="p_usrnom_mod_rgo">Valor del atributo 'usrnom_mod_rgo'.</param>
    /// <param name="p_ggclipr_fac">Valor del atributo 'ggclipr_fac'.</param>
    /// <param name="p_gaunitip_pr">Valor del atributo 'gaunitip_pr'.</param>
    /// <param name="p_factutipo_cod">Valor del atributo 'factutipo_cod'.</param>
    /// <param name="p_cfivalibro_cod">Valor del atributo 'cfivalibro_cod'.</param>
    /// <param name="p_ggalbtip_cod">Valor del atributo 'ggalbtip_cod'.</param>
    /// <param name="p_tr_viaopc">Valor del atributo 'tr_viaopc'.</param>
    /// <param name="p_ggfacagrup_cod">Valor del atributo 'ggfacagrup_cod'.</param>
    /// <param name="p_rsocdir_cor">Valor del atributo 'rsocdir_cor'.</param>
    /// <param name="p_rgo_ilimitado">Valor del atributo 'rgo_ilimitado'.</param>
    /// <param name="p_subcontrata_sn">Valor del atributo 'subcontrata_sn'.</param>
    /// <param name="p_empgrupo_vta">Valor del atributo 'empgrupo_vta'.</param>
    /// <param name="p_emp_vta">Valor del atributo 'emp_vta'.</param>
    /// <param name="p_tip_vc_vta">Valor del atributo 'tip_vc_vta'.</param>
    /// <param name="p_ggpedtip_vta">Valor del atributo 'ggpedtip_vta'.</param>
    /// <param name="p_gpoftip_vta">Valor del atributo 'gpoftip_vta'.</param>
    /// <param name="p_tip_vc_ggclatip_vta">Valor del atributo 'tip_vc_ggclatip_vta'.</param>
    /// <param name="p_ggclatip_vta">Valor del atributo 'ggclatip_vta'.</param>
    /// <param name="p_modo_firma_fact">Valor del atributo 'modo_firma_fact'.</param>
    /// <param name="p_tipo_aplic_impu">Valor del atributo 'tipo_aplic_impu'.</param>
    /// <param name="p_disponibilidad_gne">Valor del atributo 'disponibilidad_gne'.</param>
    /// <param name="p_gvagente_del">Valor del atributo 'gvagente_del'.</param>
    public Proveedor(int p_cod, string p_nombre, string p_rsocial_cod, string p_rsocial_opc, string p_rsocdir_fac, string p_rsocial_condi, string p_rsoccondi_def, string p_rsocvacnom_cod, string p_rsocdomic_cod, string p_rsocdir_env, string p_rsocdir_pag, string p_web, decimal? p_riesgocon, string p_portes_pd, string p_albval_sn, string p_detaliva_sn, int p_tipfactalb, int p_gvfacnivel_cod, string p_autdoc_opc, int? p_n_copfactu, int? p_n_copfaccli, string p_calidad_sn, DateTime? p_f_alta, DateTime? p_f_baja, string p_ncodprove, string p_calificacion, DateTime? p_f_ult_ope, string p_ggmenvio_cod, string p_ggvehiculo_cod, string p_empgrupo_opc, string p_monedas_cod, string p_ggestado_cod, string p_central_tip_vc, int? p_central_cod, string p_emp_master, string p_gatariftip_def, string p_idiomas_cod, string p_usrnom_cre, string p_usrnom_mod, DateTime? p_f_creacion, DateTime? p_f_modificacion, int? p_gvagente_cod, string p_usrnom_mod_rgo, int p_ggclipr_fac, string p_gaunitip_pr, string p_factutipo_cod, string p_cfivalibro_cod, string p_ggalbtip_cod, string p_tr_viaopc, string p_ggfacagrup_cod, string p_rsocdir_cor, string p_rgo_ilimitado, string p_subcontrata_sn, string p_empgrupo_vta, string p_emp_vta, string p_tip_vc_vta, string p_ggpedtip_vta, string p_gpoftip_vta, string p_tip_vc_ggclatip_vta, string p_ggclatip_vta, string p_modo_firma_fact, string p_tipo_aplic_impu, string p_disponibilidad_gne, int? p_gvagente_del)
    {
      // All 64 values are stored one by one in parameter order, with no validation. Strings and
      // nullable values keep null exactly as passed. The properties are init-only and this is a
      // class rather than a record, so a modified copy means calling this constructor again with
      // every value. Adding an attribute means changing the parameter list, this block,
      // Deconstruct's outs and its assignments, at the same position in each.
      Cod = p_cod;
      // Nombre is taken as given, so null or empty are both possible. Only Cod and the other plain
      // int members are guaranteed to hold a value.
      Nombre = p_nombre;
      Rsocial_cod = p_rsocial_cod;
      Rsocial_opc = p_rsocial_opc;
      Rsocdir_fac = p_rsocdir_fac;
      Rsocial_condi = p_rsocial_condi;
      Rsoccondi_def = p_rsoccondi_def;
      Rsocvacnom_cod = p_rsocvacnom_cod;
      Rsocdomic_cod = p_rsocdomic_cod;
      Rsocdir_env = p_rsocdir_env;
      Rsocdir_pag = p_rsocdir_pag;
      Web = p_web;
      // Riesgocon is decimal?, so null stays distinct from 0. The same nullable type has to be
      // kept in Deconstruct, or the out parameter no longer matches.
      Riesgocon = p_riesgocon;
      Portes_pd = p_portes_pd;
      Albval_sn = p_albval_sn;
      Detaliva_sn = p_detaliva_sn;
      // Tipfactalb and Gvfacnivel_cod are plain int, unlike the int? copy counts that follow, so
      // they always hold a number. With the obsolete parameterless constructor both end up 0.
      Tipfactalb = p_tipfactalb;
      Gvfacnivel_cod = p_gvfacnivel_cod;
      Autdoc_opc = p_autdoc_opc;
      // Both copy counts are int?, and null is kept as null rather than turned into 0.
      N_copfactu = p_n_copfactu;
      N_copfaccli = p_n_copfaccli;
      Calidad_sn = p_calidad_sn;
      // The four DateTime? values here and the two stamps further down are copied unchanged, Kind
      // included. No conversion to or from UTC happens in this class.
      F_alta = p_f_alta;
      F_baja = p_f_baja;
      Ncodprove = p_ncodprove;
      Calificacion = p_calificacion;
      F_ult_ope = p_f_ult_ope;
      // From here to Idiomas_cod every value is a string. A parameter moved within this run still
      // compiles, so position is the only thing tying each argument to its property.
      Ggmenvio_cod = p_ggmenvio_cod;
      Ggvehiculo_cod = p_ggvehiculo_cod;
      Empgrupo_opc = p_empgrupo_opc;
      Monedas_cod = p_monedas_cod;
      Ggestado_cod = p_ggestado_cod;
      Central_tip_vc = p_central_tip_vc;
      // Central_cod is int? while Central_tip_vc beside it is a string. They are stored
      // independently, with no check that both are set or both are null.
      Central_cod = p_central_cod;
      Emp_master = p_emp_master;
      Gatariftip_def = p_gatariftip_def;
      Idiomas_cod = p_idiomas_cod;
      Usrnom_cre = p_usrnom_cre;
      Usrnom_mod = p_usrnom_mod;
      // F_creacion and F_modificacion are copied as passed. Nothing here fills them from the
      // clock, so a caller that leaves them null gets null back.
      F_creacion = p_f_creacion;
      F_modificacion = p_f_modificacion;
      // Gvagente_cod and Gvagente_del are both int? and are stored separately. Nothing here
      // relates one to the other.
      Gvagente_cod = p_gvagente_cod;
      Usrnom_mod_rgo = p_usrnom_mod_rgo;
      // Ggclipr_fac is a plain int, so the absence of a value can only appear as some number such
      // as 0, never as null.
      Ggclipr_fac = p_ggclipr_fac;
      Gaunitip_pr = p_gaunitip_pr;
      Factutipo_cod = p_factutipo_cod;
      Cfivalibro_cod = p_cfivalibro_cod;
      Ggalbtip_cod = p_ggalbtip_cod;
      Tr_viaopc = p_tr_viaopc;
      Ggfacagrup_cod = p_ggfacagrup_cod;
      // The run of strings resumes here and continues to Disponibilidad_gne. Misordered arguments
      // in this stretch compile without complaint.
      Rsocdir_cor = p_rsocdir_cor;
      Rgo_ilimitado = p_rgo_ilimitado;
      Subcontrata_sn = p_subcontrata_sn;
      Empgrupo_vta = p_empgrupo_vta;
      Emp_vta = p_emp_vta;
      Tip_vc_vta = p_tip_vc_vta;
      Ggpedtip_vta = p_ggpedtip_vta;
      Gpoftip_vta = p_gpoftip_vta;
      Tip_vc_ggclatip_vta = p_tip_vc_ggclatip_vta;
      Ggclatip_vta = p_ggclatip_vta;
      Modo_firma_fact = p_modo_firma_fact;
      Tipo_aplic_impu = p_tipo_aplic_impu;
      Disponibilidad_gne = p_disponibilidad_gne;
      // Gvagente_del is the last parameter here and the last out in Deconstruct. Appending another
      // attribute changes the arity of both, so every existing positional deconstruction stops
      // compiling instead of misreading values.
      Gvagente_del = p_gvagente_del;
    }

    /// <summary>
    /// Desestructura el objeto <see cref="Proveedor"/>.
    /// </summary>
    /// <param name="p_cod">Valor del atributo 'cod'.</param>
    /// <param name="p_nombre">Valor del atributo 'nombre'.</param>
    /// <param name="p_rsocial_cod">Valor del atributo 'rsocial_cod'.</param>
    /// <param name="p_rsocial_opc">Valor del atributo 'rsocial_opc'.</param>
    /// <param name="p_rsocdir_fac">Valor del atributo 'rsocdir_fac'.</param>
    /// <param name="p_rsocial_condi">Valor del atributo 'rsocial_condi'.</param>
    /// <param name="p_rsoccondi_def">Valor del atributo 'rsoccondi_def'.</param>
    /// <param name="p_rsocvacnom_cod">Valor del atributo 'rsocvacnom_cod'.</param>
    /// <param name="p_rsocdomic_cod">Valor del atributo 'rsocdomic_cod'.</param>
    /// <param name="p_rsocdir_env">Valor del atributo 'rsocdir_env'.</param>
    /// <param name="p_rsocdir_pag">Valor del atributo 'rsocdir_pag'.</param>
    /// <param name="p_web">Valor del atributo 'web'.</param>
    /// <param name="p_riesgocon">Valor del atributo 'riesgocon'.</param>
    /// <param name="p_portes_pd">Valor del atributo 'portes_pd'.</param>
    /// <param name="p_albval_sn">Valor del atributo 'albval_sn'.</param>
    /// <param name="p_detaliva_sn">Valor del atributo 'detaliva_sn'.</param>
    /// <param name="p_tipfactalb">Valor del atributo 'tipfactalb'.</param>
    /// <param name="p_gvfacnivel_cod">Valor del atributo 'gvfacnivel_cod'.</param>
    /// <param name="p_autdoc_opc">Valor del atributo 'autdoc_opc'.</param>
    /// <param name="p_n_copfactu">Valor del atributo 'n_copfactu'.</param>
    /// <param name="p_n_copfaccli">Valor del atributo 'n_copfaccli'.</param>
    /// <param name="p_calidad_sn">Valor del atributo 'calidad_sn'.</param>
    /// <param name="p_f_alta">Valor del atributo 'f_alta'.</param>
    /// <param name="p_f_baja">Valor del atributo 'f_baja'.</param>
    /// <param name="p_ncodprove">Valor del atributo 'ncodprove'.</param>
    /// <param name="p_calificacion">Valor del atributo 'calificacion'.</param>
    /// <param name="p_f_ult_ope">Valor del atributo 'f_ult_ope'.</param>
    /// <param name="p_ggmenvio_cod">Valor del atributo 'ggmenvio_cod'.</param>
    /// <param name="p_ggvehiculo_cod">Valor del atributo 'ggvehiculo_cod'.</param>
    /// <param name="p_empgrupo_opc">Valor del atributo 'empgrupo_opc'.</param>
    /// <param name="p_monedas_cod">Valor del atributo 'monedas_cod'.</param>
    /// <param name="p_ggestado_cod">Valor del atributo 'ggestado_cod'.</param>
    /// <param name="p_central_tip_vc">Valor del atributo 'central_tip_vc'.</param>
    /// <param name="p_central_cod">Valor del atributo 'central_cod'.</param>
    /// <param name="p_emp_master">Valor del atributo 'emp_master'.</param>
    /// <param name="p_gatariftip_def">Valor del atributo 'gatariftip_def'.</param>
    /// <param name="p_idiomas_cod">Valor del atributo 'idiomas_cod'.</param>
    /// <param name="p_usrnom_cre">Valor del atributo 'usrnom_cre'.</param>
    /// <param name="p_usrnom_mod">Valor del atributo 'usrnom_mod'.</param>
    /// <param name="p_f_creacion">Valor del atributo 'f_creacion'.</param>
    /// <param name="p_f_modificacion">Valor del atributo 'f_modificacion'.</param>
    /// <param name="p_gvagente_cod">Valor del atributo 'gvagente_cod'.</param>
    /// <param name="p_usrnom_mod_rgo">Valor del atributo 'usrnom_mod_rgo'.</param>
    /// <param name="p_ggclipr_fac">Valor del atributo 'ggclipr_fac'.</param>
    /// <param name="p_gaunitip_pr">Valor del atributo 'gaunitip_pr'.</param>
    /// <param name="p_factutipo_cod">Valor del atributo 'factutipo_cod'.</param>
    /// <param name="p_cfivalibro_cod">Valor del atributo 'cfivalibro_cod'.</param>
    /// <param name="p_ggalbtip_cod">Valor del atributo 'ggalbtip_cod'.</param>
    /// <param name="p_tr_viaopc">Valor del atributo 'tr_viaopc'.</param>
    /// <param name="p_ggfacagrup_cod">Valor del atributo 'ggfacagrup_cod'.</param>
    /// <param name="p_rsocdir_cor">Valor del atributo 'rsocdir_cor'.</param>
    /// <param name="p_rgo_ilimitado">Valor del atributo 'rgo_ilimitado'.</param>
    /// <param name="p_subcontrata_sn">Valor del atributo 'subcontrata_sn'.</param>
    /// <param name="p_empgrupo_vta">Valor del atributo 'empgrupo_vta'.</param>
    /// <param name="p_emp_vta">Valor del atributo 'emp_vta'.</param>
    /// <param name="p_tip_vc_vta">Valor del atributo 'tip_vc_vta'.</param>
    /// <param name="p_ggpedtip_vta">Valor del atributo 'ggpedtip_vta'.</param>
    /// <param name="p_gpoftip_vta">Valor del atributo 'gpoftip_vta'.</param>
    /// <param name="p_tip_vc_ggclatip_vta">Valor del atributo 'tip_vc_ggclatip_vta'.</param>
    /// <param name="p_ggclatip_vta">Valor del atributo 'ggclatip_vta'.</param>
    /// <param name="p_modo_firma_fact">Valor del atributo 'modo_firma_fact'.</param>
    /// <param name="p_tipo_aplic_impu">Valor del atributo 'tipo_aplic_impu'.</param>
    /// <param name="p_disponibilidad_gne">Valor del atributo 'disponibilidad_gne'.</param>
    /// <param name="p_gvagente_del">Valor del atributo 'gvagente_del'.</param>
    public void Deconstruct(out int p_cod, out string p_nombre, out string p_rsocial_cod, out string p_rsocial_opc, out string p_rsocdir_fac, out string p_rsocial_condi, out string p_rsoccondi_def, out string p_rsocvacnom_cod, out string p_rsocdomic_cod, out string p_rsocdir_env, out string p_rsocdir_pag, out string p_web, out decimal? p_riesgocon, out string p_portes_pd, out string p_albval_sn, out string p_detaliva_sn, out int p_tipfactalb, out int p_gvfacnivel_cod, out string p_autdoc_opc, out int? p_n_copfactu, out int? p_n_copfaccli, out string p_calidad_sn, out DateTime? p_f_alta, out DateTime? p_f_baja, out string p_ncodprove, out string p_calificacion, out DateTime? p_f_ult_ope, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_empgrupo_opc, out string p_monedas_cod, out string p_ggestado_cod, out string p_central_tip_vc, out int? p_central_cod, out string p_emp_master, out string p_gatariftip_def, out string p_idiomas_cod, out string p_usrnom_cre, out string p_usrnom_mod, out DateTime? p_f_creacion, out DateTime? p_f_modificacion, out int? p_gvagente_cod, out string p_usrnom_mod_rgo, out int p_ggclipr_fac, out string p_gaunitip_pr, out string p_factutipo_cod, out string p_cfivalibro_cod, out string p_ggalbtip_cod, out string p_tr_viaopc, out string p_ggfacagrup_cod, out string p_rsocdir_cor, out string p_rgo_ilimitado, out string p_subcontrata_sn, out string p_empgrupo_vta, out string p_emp_vta, out string p_tip_vc_vta, out string p_ggpedtip_vta, out string p_gpoftip_vta, out string p_tip_vc_ggclatip_vta, out string p_ggclatip_vta, out string p_modo_firma_fact, out string p_tipo_aplic_impu, out string p_disponibilidad_gne, out int? p_gvagente_del)
    {
      // The 64 out parameters mirror the constructor one for one. Long runs share the string type,
      // so swapping two assignments compiles and silently exchanges values. A caller writes var
      // (cod, nombre, _, _, ...) with all 64 positions, using discards for fields it ignores.
      p_cod = Cod;
      p_nombre = Nombre;
      p_rsocial_cod = Rsocial_cod;
      p_rsocial_opc = Rsocial_opc;
      p_rsocdir_fac = Rsocdir_fac;
      p_rsocial_condi = Rsocial_condi;
      p_rsoccondi_def = Rsoccondi_def;
      p_rsocvacnom_cod = Rsocvacnom_cod;
      p_rsocdomic_cod = Rsocdomic_cod;
      p_rsocdir_env = Rsocdir_env;
      p_rsocdir_pag = Rsocdir_pag;
      p_web = Web;
      // Riesgocon comes out as decimal?, null included. A caller that needs a number must handle
      // null itself.
      p_riesgocon = Riesgocon;
      p_portes_pd = Portes_pd;
      p_albval_sn = Albval_sn;
      p_detaliva_sn = Detaliva_sn;
      // Tipfactalb and Gvfacnivel_cod come out as int and are never null.
      p_tipfactalb = Tipfactalb;
      p_gvfacnivel_cod = Gvfacnivel_cod;
      p_autdoc_opc = Autdoc_opc;
      // Both copy counts come out as int?, so null passes through unchanged.
      p_n_copfactu = N_copfactu;
      p_n_copfaccli = N_copfaccli;
      p_calidad_sn = Calidad_sn;
      // Dates come out exactly as stored, including null and the original Kind.
      p_f_alta = F_alta;
      p_f_baja = F_baja;
      p_ncodprove = Ncodprove;
      p_calificacion = Calificacion;
      p_f_ult_ope = F_ult_ope;
      p_ggmenvio_cod = Ggmenvio_cod;
      p_ggvehiculo_cod = Ggvehiculo_cod;
      p_empgrupo_opc = Empgrupo_opc;
      p_monedas_cod = Monedas_cod;
      p_ggestado_cod = Ggestado_cod;
      p_central_tip_vc = Central_tip_vc;
      // Central_cod is the only int? among its string neighbours, so it cannot be swapped with
      // them without a compile error. The strings around it can.
      p_central_cod = Central_cod;
      p_emp_master = Emp_master;
      p_gatariftip_def = Gatariftip_def;
      p_idiomas_cod = Idiomas_cod;
      p_usrnom_cre = Usrnom_cre;
      p_usrnom_mod = Usrnom_mod;
      p_f_creacion = F_creacion;
      p_f_modificacion = F_modificacion;
      p_gvagente_cod = Gvagente_cod;
      p_usrnom_mod_rgo = Usrnom_mod_rgo;
      // Ggclipr_fac is an int between two string assignments. Its type makes a misplaced
      // assignment here fail to compile, which does not hold for the string runs on either side.
      p_ggclipr_fac = Ggclipr_fac;
      p_gaunitip_pr = Gaunitip_pr;
      p_factutipo_cod = Factutipo_cod;
      p_cfivalibro_cod = Cfivalibro_cod;
      p_ggalbtip_cod = Ggalbtip_cod;
      p_tr_viaopc = Tr_viaopc;
      p_ggfacagrup_cod = Ggfacagrup_cod;
      p_rsocdir_cor = Rsocdir_cor;
      p_rgo_ilimitado = Rgo_ilimitado;
      p_subcontrata_sn = Subcontrata_sn;
      p_empgrupo_vta = Empgrupo_vta;
      p_emp_vta = Emp_vta;
      p_tip_vc_vta = Tip_vc_vta;
      p_ggpedtip_vta = Ggpedtip_vta;
      p_gpoftip_vta = Gpoftip_vta;
      p_tip_vc_ggclatip_vta = Tip_vc_ggclatip_vta;
      p_ggclatip_vta = Ggclatip_vta;
      p_modo_firma_fact = Modo_firma_fact;
      p_tipo_aplic_impu = Tipo_aplic_impu;
      p_disponibilidad_gne = Disponibilidad_gne;
      // This out must stay last to match the constructor's final parameter.
      p_gvagente_del = Gvagente_del;
    }


    /// <summary>
    /// Obtiene el valor del atributo 'cod'.
    /// </summary>
    public int Cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'nombre'.
    /// </summary>
    public string Nombre { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocial_cod'.
    /// </summary>
    public string Rsocial_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocial_opc'.
    /// </summary>
    public string Rsocial_opc { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocdir_fac'.
    /// </summary>
    public string Rsocdir_fac { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocial_condi'.
    /// </summary>
    public string Rsocial_condi { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsoccondi_def'.
    /// </summary>
    public string Rsoccondi_def { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocvacnom_cod'.
    /// </summary>
    public string Rsocvacnom_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocdomic_cod'.
    /// </summary>
    public string Rsocdomic_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocdir_env'.
    /// </summary>
    public string Rsocdir_env { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocdir_pag'.
    /// </summary>
    public string Rsocdir_pag { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'web'.
    /// </summary>
    public string Web { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'riesgocon'.
    /// </summary>
    public decimal? Riesgocon { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'portes_pd'.
    /// </summary>
    public string Portes_pd { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'albval_sn'.
    /// </summary>
    public string Albval_sn { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'detaliva_sn'.
    /// </summary>
    public string Detaliva_sn { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'tipfactalb'.
    /// </summary>
    public int Tipfactalb { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gvfacnivel_cod'.
    /// </summary>
    public int Gvfacnivel_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'autdoc_opc'.
    /// </summary>
    public string Autdoc_opc { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'n_copfactu'.
    /// </summary>
    public int? N_copfactu { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'n_copfaccli'.
    /// </summary>
    public int? N_copfaccli { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'calidad_sn'.
    /// </summary>
    public string Calidad_sn { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'f_alta'.
    /// </summary>
    public DateTime? F_alta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'f_baja'.
    /// </summary>
    public DateTime? F_baja { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ncodprove'.
    /// </summary>
    public string Ncodprove { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'calificacion'.
    /// </summary>
    public string Calificacion { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'f_ult_ope'.
    /// </summary>
    public DateTime? F_ult_ope { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggmenvio_cod'.
    /// </summary>
    public string Ggmenvio_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggvehiculo_cod'.
    /// </summary>
    public string Ggvehiculo_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'empgrupo_opc'.
    /// </summary>
    public string Empgrupo_opc { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'monedas_cod'.
    /// </summary>
    public string Monedas_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggestado_cod'.
    /// </summary>
    public string Ggestado_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'central_tip_vc'.
    /// </summary>
    public string Central_tip_vc { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'central_cod'.
    /// </summary>
    public int? Central_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'emp_master'.
    /// </summary>
    public string Emp_master { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gatariftip_def'.
    /// </summary>
    public string Gatariftip_def { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'idiomas_cod'.
    /// </summary>
    public string Idiomas_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'usrnom_cre'.
    /// </summary>
    public string Usrnom_cre { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'usrnom_mod'.
    /// </summary>
    public string Usrnom_mod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'f_creacion'.
    /// </summary>
    public DateTime? F_creacion { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'f_modificacion'.
    /// </summary>
    public DateTime? F_modificacion { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gvagente_cod'.
    /// </summary>
    public int? Gvagente_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'usrnom_mod_rgo'.
    /// </summary>
    public string Usrnom_mod_rgo { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggclipr_fac'.
    /// </summary>
    public int Ggclipr_fac { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gaunitip_pr'.
    /// </summary>
    public string Gaunitip_pr { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'factutipo_cod'.
    /// </summary>
    public string Factutipo_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'cfivalibro_cod'.
    /// </summary>
    public string Cfivalibro_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggalbtip_cod'.
    /// </summary>
    public string Ggalbtip_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'tr_viaopc'.
    /// </summary>
    public string Tr_viaopc { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggfacagrup_cod'.
    /// </summary>
    public string Ggfacagrup_cod { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rsocdir_cor'.
    /// </summary>
    public string Rsocdir_cor { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'rgo_ilimitado'.
    /// </summary>
    public string Rgo_ilimitado { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'subcontrata_sn'.
    /// </summary>
    public string Subcontrata_sn { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'empgrupo_vta'.
    /// </summary>
    public string Empgrupo_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'emp_vta'.
    /// </summary>
    public string Emp_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'tip_vc_vta'.
    /// </summary>
    public string Tip_vc_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggpedtip_vta'.
    /// </summary>
    public string Ggpedtip_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gpoftip_vta'.
    /// </summary>
    public string Gpoftip_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'tip_vc_ggclatip_vta'.
    /// </summary>
    public string Tip_vc_ggclatip_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'ggclatip_vta'.
    /// </summary>
    public string Ggclatip_vta { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'modo_firma_fact'.
    /// </summary>
    public string Modo_firma_fact { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'tipo_aplic_impu'.
    /// </summary>
    public string Tipo_aplic_impu { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'disponibilidad_gne'.
    /// </summary>
    public string Disponibilidad_gne { get; init; }

    /// <summary>
    /// Obtiene el valor del atributo 'gvagente_del'.
    /// </summary>
    public int? Gvagente_del { get; init; }
  }
}
