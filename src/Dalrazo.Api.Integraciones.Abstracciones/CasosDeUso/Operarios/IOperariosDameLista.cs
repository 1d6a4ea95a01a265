/*
 * Declares the operator list query. Ejecuta returns an Operario array for a company group and
 * company, filtered by a Condicion, sorted by an Ordenacion, and paged by two nullable counts.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Operarios;

public interface IOperariosDameLista
{
	Operario[] Ejecuta(
		string p_empgrupo_cod,
		string p_emp_cod,
		Condicion p_filtros,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos
	);

	/// <summary>
	/// This class has the same seven string properties as IOperariosDameFicha.Operario but is a
	/// separate type. An item from this list cannot be passed where that type is expected without
	/// copying it.
	/// </summary>
	public class Operario
	{
		public string Cod { get; init; }
		public string Nombre { get; init; }
		public string Gpsecc_cod { get; init; }
		public string Gpcateg_cod { get; init; }
		public string Gpcalentip_cod { get; init; }
		public string Gpmaqgrupo_cod { get; init; }
		public string Gpmaq_cod { get; init; }

		[Obsolete("Utiliza el construtor con argumentos.")]
		public Operario()
		{
		}

		public Operario(
			string p_cod,
			string p_nombre,
			string p_gpsecc_cod,
			string p_gpcateg_cod,
			string p_gpcalentip_cod,
			string p_gpmaqgrupo_cod,
			string p_gpmaq_cod
		)
		{
			Cod = p_cod;
			Nombre = p_nombre;
			Gpsecc_cod = p_gpsecc_cod;
			Gpcateg_cod = p_gpcateg_cod;
			Gpcalentip_cod = p_gpcalentip_cod;
			Gpmaqgrupo_cod = p_gpmaqgrupo_cod;
			Gpmaq_cod = p_gpmaq_cod;
		}

		/// <summary>
		/// The output order matches the constructor, e.g. var (cod, nombre, _, _, _, _, _) =
		/// operario; reads only Cod and Nombre.
		/// </summary>
		public void Deconstruct(
			out string p_cod,
			out string p_nombre,
			out string p_gpsecc_cod,
			out string p_gpcateg_cod,
			out string p_gpcalentip_cod,
			out string p_gpmaqgrupo_cod,
			out string p_gpmaq_cod
		)
		{
			p_cod = Cod;
			p_nombre = Nombre;
			p_gpsecc_cod = Gpsecc_cod;
			p_gpcateg_cod = Gpcateg_cod;
			p_gpcalentip_cod = Gpcalentip_cod;
			p_gpmaqgrupo_cod = Gpmaqgrupo_cod;
			p_gpmaq_cod = Gpmaq_cod;
		}
	}
}
