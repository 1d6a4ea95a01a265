/*
 * Declares the storage contract for sales offers and their nested parts: offers, revisions of an
 * offer, chapters within a revision and lines within a chapter, each with a positional record
 * nested in the interface. Members at each level are addressed by a composite key that grows one
 * part at a time, from p_empgrupo_cod and p_emp_cod through offer type and number, then revision,
 * chapter and line number. Reads come as Existe/Dame pairs, the offer, chapter and line lists take
 * a Condicion filter, an Ordenacion and page arguments, and Crea and Modifica members write where
 * a level has them.
 */
using System;
using System.Collections.Generic;
using Dalrazo.Filtros;
using Dalrazo.Jsons;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Members are grouped by region, one region per level of the hierarchy, and a level's nested
    /// record is also the type its Modifica member takes where one exists.
    /// </summary>
    public interface IRepositorioDeOfertasVenta
    {
        #region OfertaVenta

        /// <summary>
        /// Checks for one offer by its four-part key: group, company, offer type and number.
        /// Pairing it with Dame lets callers test first, since these signatures leave open what
        /// Dame does for an absent key.
        /// </summary>
        public bool Existe(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe);

        /// <summary>
        /// Returns the single offer for the same four-part key that Existe takes.
        /// </summary>
        public OfertaVenta Dame(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe);

        /// <summary>
        /// Pages through the offers of one group and company. Offer type is not a key parameter
        /// here, so it can only be narrowed through p_filtros; p_pagina and p_elementos pick the
        /// page and its size, and p_orden sets the ordering.
        /// </summary>
        public IEnumerable<OfertaVenta> DameLista(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int p_pagina,
            int p_elementos
        );

        /// <summary>
        /// Takes only group and company, so the new offer's type and number are not supplied by the
        /// caller and must be read back from the returned record.
        /// </summary>
        public OfertaVenta Crea(
            string p_empgrupo_cod,
            string p_emp_cod
        );

        /// <summary>
        /// Flat record of one offer's header, keyed by Emp_cod, Ggofetip_cod and N_ofe; the group
        /// code is passed to the members but is not a field here. F_ofe, N_ofe_rev, N_revision and
        /// the I_ amounts are non-nullable and always carry a value, while the nullable fields may
        /// be null.
        /// </summary>
        public record OfertaVenta(
            string Emp_cod,
            string Ggofetip_cod,
            int N_ofe,
            string Empgrupo_opc,
            string Tip_vcap_opc,
            int? Ggclipr_cod,
            int? Central_cod,
            string Rsocial_cod,
            DateTime F_ofe,
            string Atte,
            string Su_ref_ofe,
            string Rsocial_opc,
            string Rsocdir_dirfac,
            string Rsocdir_direnv,
            string Rsoccondi_cod,
            string Rsocvacnom_cod,
            string Ggmenvio_cod,
            string Rsocdomic_cod,
            string Cif_fob,
            string Impr_sn,
            string Portpag_sn,
            string Gatariftip_cod,
            decimal I_linext,
            decimal I_ofeext,
            string Monedas_cod,
            decimal I_paridad,
            string Ggestado_cod,
            int? Gvfacnivel_cod,
            string Ggestcampa_cod,
            string Ggplazotip_cod,
            string Hist_sn,
            string Rsocial_condi,
            DateTime? Ggaval_f_vencim,
            string Ggaval_cod,
            string Usrnom_cre,
            string Usrnom_mod,
            DateTime? F_creacion,
            DateTime? F_modificacion,
            int? Gvagente_cod,
            int? Ggclipr_fac,
            string Ggofetip_rev,
            int N_ofe_rev,
            int N_revision,
            string Rsocial_direnv,
            string Parifija_sn,
            int? Ggbloqsit_n_sec,
            string Ggclipr_bloqueo,
            string Ggfacagrup_cod,
            DateTime? F_impr,
            string Cfivalibro_cod,
            string Cfivaclase_cod,
            string Enviado_sn,
            string Origen_portpag,
            DateTime? F_caducidad,
            string Ggestcampa_mkt,
            string Cfivazon_def
            );

        #endregion

        #region Revision
        /// <summary>
        /// Revision keys extend the offer key with p_n_revision.
        /// </summary>
        public bool ExisteRevision(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision
            );

        /// <summary>
        /// Returns one revision by its five-part key.
        /// </summary>
        public Revision DameRevision(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision
            );

        /// <summary>
        /// Returns the revisions of one offer; unlike the other list members it takes no filter,
        /// ordering or page arguments, so the whole set comes back in one call.
        /// </summary>
        public IEnumerable<Revision> DameListaRevisiones(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe
            );

        /// <summary>
        /// Revisions have read and Modifica members only, and none in this interface creates one.
        /// The key arrives both as parameters and inside p_registro (Ggofetip_cod, N_ofe,
        /// N_revision), and the signature does not say which one an implementation uses, so callers
        /// should keep them equal.
        /// </summary>
        public void ModificaRevision(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            Revision p_registro
            );

        /// <summary>
        /// Holds the same header fields as OfertaVenta except Emp_cod, Usrnom_cre and Usrnom_mod,
        /// so positions differ between the two records and copying from one to the other has to go
        /// field by field, by name.
        /// </summary>
        public record Revision(
            string Ggofetip_cod,
            int N_ofe,
            string Empgrupo_opc,
            string Tip_vcap_opc,
            int? Ggclipr_cod,
            int? Central_cod,
            string Rsocial_cod,
            DateTime F_ofe,
            string Atte,
            string Su_ref_ofe,
            string Rsocial_opc,
            string Rsocdir_dirfac,
            string Rsocdir_direnv,
            string Rsoccondi_cod,
            string Rsocvacnom_cod,
            string Ggmenvio_cod,
            string Rsocdomic_cod,
            string Cif_fob,
            string Impr_sn,
            string Portpag_sn,
            string Gatariftip_cod,
            decimal I_linext,
            decimal I_ofeext,
            string Monedas_cod,
            decimal I_paridad,
            string Ggestado_cod,
            int? Gvfacnivel_cod,
            string Ggestcampa_cod,
            string Ggplazotip_cod,
            string Hist_sn,
            string Rsocial_condi,
            DateTime? Ggaval_f_vencim,
            string Ggaval_cod,
            DateTime? F_creacion,
            DateTime? F_modificacion,
            int? Gvagente_cod,
            int? Ggclipr_fac,
            string Ggofetip_rev,
            int N_ofe_rev,
            int N_revision,
            string Rsocial_direnv,
            string Parifija_sn,
            int? Ggbloqsit_n_sec,
            string Ggclipr_bloqueo,
            string Ggfacagrup_cod,
            DateTime? F_impr,
            string Cfivalibro_cod,
            string Cfivaclase_cod,
            string Enviado_sn,
            string Origen_portpag,
            DateTime? F_caducidad,
            string Ggestcampa_mkt,
            string Cfivazon_def
            );
        #endregion

        #region Capitulo
        /// <summary>
        /// Chapter keys add p_capitulo to the revision key.
        /// </summary>
        public bool ExisteCapitulo(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo
            );

        /// <summary>
        /// Returns one chapter by its six-part key.
        /// </summary>
        public Capitulo DameCapitulo(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo
            );

        /// <summary>
        /// Pages through the chapters of one revision with the same filter, ordering and page
        /// arguments as DameLista.
        /// </summary>
        public IEnumerable<Capitulo> DameListaCapitulos(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            Condicion p_filtros,
            Ordenacion p_orden,
            int p_pagina,
            int p_elementos
        );

        /// <summary>
        /// Takes the revision key only, so the new chapter is identified by what the returned
        /// Capitulo carries rather than by a caller-chosen number.
        /// </summary>
        public Capitulo CreaCapitulo(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision
            );

        /// <summary>
        /// Capitulo carries Ggofetip_cod and N_ofe but no revision number, so p_n_revision is the
        /// only place the revision appears in this call.
        /// </summary>
        public void ModificaCapitulo(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo,
            Capitulo p_registro
            );

        /// <summary>
        /// Chapter record; Pj_margen and C_diasplazo are nullable, while N_ofe and Orden always
        /// hold a value.
        /// </summary>
        public record Capitulo(
            string Ggofetip_cod,
            int N_ofe,
            int Orden,
            string Detilin_sn,
            string Descrip,
            decimal? Pj_margen,
            int? C_diasplazo,
            string Opcion
            );
        #endregion

        #region Linea
        /// <summary>
        /// Line keys add p_n_lin to the chapter key, seven parts in all.
        /// </summary>
        public bool ExisteLinea(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo,
            int p_n_lin
            );

        /// <summary>
        /// Returns one line by its seven-part key.
        /// </summary>
        public Linea DameLinea(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo,
            int p_n_lin
            );

        /// <summary>
        /// Pages through the lines of one chapter; as in the other lists, p_filtros and p_orden are
        /// the Condicion and Ordenacion types from Dalrazo.Filtros.
        /// </summary>
        public IEnumerable<Linea> DameListaLineas(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo,
            Condicion p_filtros,
            Ordenacion p_orden,
            int p_pagina,
            int p_elementos
        );

        /// <summary>
        /// Takes the chapter key only; the new line's number is read back from the returned Linea's
        /// N_lin.
        /// </summary>
        public Linea CreaLinea(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo
            );

        /// <summary>
        /// As with ModificaCapitulo, the key is passed apart from p_registro; Linea has N_lin and
        /// Ggofecapit_orden but no revision number, so p_n_revision exists only as a parameter.
        /// </summary>
        public void ModificaLinea(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            int p_n_ofe,
            int p_n_revision,
            int p_capitulo,
            int p_n_lin,
            Linea p_registro
            );

        /// <summary>
        /// Line record. Ggofetip_cod_pre, N_ofe_pre and N_lin_pre, and the matching _ori trio, are
        /// nullable and take the same type, offer and line form as Ggofetip_cod, N_ofe and N_lin.
        /// C_uni1, C_uni2, Pr_precio and the I_netoext, I_netoemp, I_brutoemp and I_costmedio
        /// amounts are non-nullable, while the decimal? amounts may be null.
        /// </summary>
        public record Linea(
            string Gatariftip_cod,
            decimal? I_brutogrp,
            decimal? I_netogrp,
            string Cfivazon_cod,
            string Obser,
            int? N_lin_dto,
            string Ggdtotip_cod,
            string I_cosmedio_fijo_sn,
            string Cfivatip_cod,
            string Mostrar_sn,
            string Origen_lin,
            string Ggestcampa_cod,
            decimal? I_portes,
            decimal? I_financ,
            decimal? I_dtorecgrl,
            decimal? Pj_margen,
            string Origen_precio,
            decimal? Pj_margen_aut,
            decimal? I_impu,
            int? N_opor,
            string Motivo_acep_dom,
            string Motivo_rech_dom,
            string Ggclatip_acep,
            string Ggclasif_acep,
            string Ggclasif_rech,
            string Ggclatip_rech,
            string Emp_cod,
            string Ggofetip_cod,
            int N_ofe,
            int N_lin,
            string Descrip,
            decimal C_uni1,
            decimal C_uni2,
            decimal Pr_precio,
            decimal I_netoext,
            decimal I_netoemp,
            decimal I_brutoemp,
            decimal I_costmedio,
            string Hist_sn,
            int? Item,
            DateTime? F_entrprev,
            string Ggplazotip_cod,
            int Ggofecapit_orden,
            string Cfcta_cod,
            string Emp_opc,
            string Empgrupo_opc,
            string Gaalmnom_cod,
            string Gaart_cod,
            decimal? Pr_base,
            string Impr_sn,
            decimal? I_comi,
            decimal? C_serv1,
            decimal? C_serv2,
            decimal? C_unipr,
            string Gaunitip_uni1,
            string Gaunitip_uni2,
            string Gaunitip_exped,
            string Gaunitip_presen,
            string Gaunitip_pr,
            string Usrnom_cre,
            string Usrnom_mod,
            DateTime? F_cre,
            DateTime? F_mod,
            string Tip_vc_pre,
            string Ggofetip_cod_pre,
            int? N_ofe_pre,
            int? N_lin_pre,
            string Ggofetip_cod_ori,
            int? N_ofe_ori,
            int? N_lin_ori
            );
        #endregion
    }
}
