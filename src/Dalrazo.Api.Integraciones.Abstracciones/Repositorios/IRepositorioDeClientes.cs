/*
 * Declares the contract for reading and changing client records and their classifications,
 * addresses and contacts, with nested record types for the rows passed in and out. Every method is
 * scoped by a p_empgrupo_cod string, and the client-level and child-collection methods also take
 * the client's integer code. Every list method has the same shape: a Condicion filter, an
 * Ordenacion, a page number and a page size.
 */
using System;
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

public interface IRepositorioDeClientes
{
	record Cliente(
		int       Cod,
		string    Nombre,
		string    Rsocial_cod,
		string    Rsocdir_fac,
		string    Rsocial_condi,
		string    Rsoccondi_def,
		string    Rsocdir_env,
		string    Rsocdir_pag,
		string    Web,
		decimal?  Riesgocon,
		DateTime? F_alta,
		DateTime? F_baja,
		DateTime? F_ult_ope,
		string    Ggmenvio_cod,
		string    Ggestado_cod,
		int?      Gvagente_cod,
		string    Rsocdir_cor
		);

	record Clasificacion(
		string    Clatip_cod,
		string    Cod,
		string    Descrip,
		DateTime? F_baja,
		string    Obser
		);

	/// <summary>
	/// Direccion has no client code of its own; the client is given by the p_ggclipr_cod argument
	/// of DameListaDirecciones.
	/// </summary>
	record Direccion(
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

	/// <summary>
	/// Contacto has no client code either, so every method that takes or returns one also takes
	/// p_ggclipr_cod.
	/// </summary>
	record Contacto(
		string Contactip_cod,
		string Nombre,
		string Telefonos,
		string Telefax,
		string E_mail,
		string Comentario,
		string Telefmovil
		);

	bool Existe(string p_empgrupo_cod, int p_ggclipr_cod);

	Cliente Dame(string p_empgrupo_cod, int p_ggclipr_cod);

	IEnumerable<Cliente> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

	/// <summary>
	/// CreaCliente takes every Cliente field except Cod and returns a Cliente, so the caller does
	/// not supply the new client's code.
	/// </summary>
	Cliente CreaCliente(
		string    p_empgrupo_cod,
		string    p_nombre,
		string    p_rsocial_cod,
		string    p_rsocdir_fac,
		string    p_rsocial_condi,
		string    p_rsoccondi_def,
		string    p_rsocdir_env,
		string    p_rsocdir_pag,
		string    p_web,
		decimal?  p_riesgocon,
		DateTime? p_f_alta,
		DateTime? p_f_baja,
		DateTime? p_f_ult_ope,
		string    p_ggmenvio_cod,
		string    p_ggestado_cod,
		int?      p_gvagente_cod,
		string    p_rsocdir_cor
		);

	IEnumerable<Clasificacion> DameListaClasificaciones
		( string     p_empgrupo_cod
		, int        p_ggclipr_cod
		, Condicion  p_condicion
		, Ordenacion p_orden
		, int        p_pagina
		, int        p_elementos
		);

	IEnumerable<Direccion> DameListaDirecciones
		( string     p_empgrupo_cod
		, int        p_ggclipr_cod
		, Condicion  p_condicion
		, Ordenacion p_orden
		, int        p_pagina
		, int        p_elementos
		);

	IEnumerable<Contacto> DameListaContactos
		( string     p_empgrupo_cod
		, int        p_ggclipr_cod
		, Condicion  p_condicion
		, Ordenacion p_orden
		, int        p_pagina
		, int        p_elementos
		);

	/// <summary>
	/// A single contact is named by the client code plus the pair p_contactip_cod and p_nombre, the
	/// same key taken by ModificaContacto and EliminaContacto.
	/// </summary>
	Contacto DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);

	void ModificaCliente(string p_empgrupo_cod, int p_ggclipr_cod, Cliente p_cliente);

	void CreaContacto(string p_empgrupo_cod, int p_ggclipr_cod, Contacto p_contacto);

	/// <summary>
	/// The existing contact is named by p_contactip_cod and p_nombre apart from p_contacto, whose
	/// own Contactip_cod and Nombre fields can therefore hold different values.
	/// </summary>
	void ModificaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, Contacto p_contacto);

	void EliminaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);
}
