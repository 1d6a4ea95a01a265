/*
 * Declares a list use case that returns an array of OrdenFabricacion, plus its own result type. It
 * takes p_empgrupo_cod, p_emp_cod, a Condicion filter, an Ordenacion and optional page values. The
 * result type has the same nine init-only properties, constructors and Deconstruct as the one in
 * IOfsDameFicha, but it is a separate nested type.
 */
#region
using Dalrazo.Filtros;
#endregion

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OrdenesFabricacion;

public interface IOfsDameLista
{
	/// <summary>
	/// p_pagina and p_elementos are nullable, so callers may pass null; how a null page or size is
	/// treated is left to the implementation.
	/// </summary>
	OrdenFabricacion[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Not assignable to IOfsDameFicha.OrdenFabricacion. Converting one to the other means copying
	/// values, for example by deconstructing one into nine variables and passing them to the
	/// other's constructor in the same order.
	/// </summary>
	public class OrdenFabricacion
	{
		public string	  Gpoftip_cod { get; init; }
		public int		  N_orden { get; init; }
		public string?	  Hist_sn { get; init; }
		public string?	  Descrip { get; init; }
		public decimal?	  C_afabric { get; init; }
		public string?	  Gaart_cod { get; init; }
		public string?	  Ggestado_cod { get; init; }
		public int?		  Ggclipr_cod { get; init; }
		public DateTime?  F_topefin { get; init; }

        /*
		 * No use esta función para construir objetos. Use el constructor con parámetros.
		 * 
		 * Solo existe porque es necesaria para la deserialización en el puente.
		 */
		[Obsolete("Utiliza el construtor con argumentos.")]
		public OrdenFabricacion() : this(default, default, default, default, default, default, default, default, 
			default) {}
		public OrdenFabricacion(
			string p_gpoftip_cod,
			int p_n_orden,
			string? p_hist_sn,
			string? p_descrip,
			decimal? p_c_afabric,
			string? p_gaart_cod,
			string? p_ggestado_cod,
			int? p_ggclipr_cod,
			DateTime? p_f_topefin
        )

		{
			Gpoftip_cod = p_gpoftip_cod;
			N_orden = p_n_orden;
			Hist_sn = p_hist_sn;
			Descrip = p_descrip;
			C_afabric = p_c_afabric;
			Gaart_cod = p_gaart_cod;
			Ggestado_cod = p_ggestado_cod;
			Ggclipr_cod = p_ggclipr_cod;
			F_topefin = p_f_topefin;
		}

		public void Deconstruct(
			out string  p_gpoftip_cod,
			out int		p_n_orden,
			out string? p_hist_sn,
			out string? p_descrip,
			out decimal? p_c_afabric,
			out string? p_gaart_cod,
			out string? p_ggestado_cod,
			out int?	p_ggclipr_cod,
			out DateTime? p_f_topefin
        )
        {
			p_gpoftip_cod = this.Gpoftip_cod;
			p_n_orden = this.N_orden;
			p_hist_sn = this.Hist_sn;
			p_descrip = this.Descrip;
			p_c_afabric = this.C_afabric;
			p_gaart_cod = this.Gaart_cod;
			p_ggestado_cod = this.Ggestado_cod;
			p_ggclipr_cod = this.Ggclipr_cod;
			p_f_topefin = this.F_topefin;
        }
	}
}
