/*
 * Declares the chapter update. Ejecuta identifies one chapter by the company codes, Ggofetip_cod,
 * N_ofe, revision and p_capitulo. It receives the requested changes as a JsonPatchOperacion array
 * from Dalrazo.Jsons.Modelos and returns the chapter as a CapituloOfertaVenta.
 */
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.OfertasVenta;

public interface ICapitulosOfertaVentaModifica
{
	/// <summary>
	/// The chapter number is passed in as p_capitulo. The returned object has an Orden property but
	/// no property named for the chapter or the revision.
	/// </summary>
	CapituloOfertaVenta Ejecuta(
		string p_empgrupo_cod,
		string p_emp_cod,
		string p_ggofetip_cod,
		int p_n_ofe,
		int p_n_revision,
		int p_capitulo,
		JsonPatchOperacion[] p_peticion
	);

	public class CapituloOfertaVenta
	{
		public string Ggofetip_cod { get; init; } 
		public int N_ofe { get; init; }
		public int Orden { get; init; }
		public string Detilin_sn { get; init; }
		public string Descrip { get; init; }
		public decimal? Pj_margen { get; init; }
		public int? C_diasplazo { get; init; }
		public string Opcion { get; init; }

		[Obsolete("Utiliza el construtor con argumentos.")]
		public CapituloOfertaVenta()
		{
		}

		/// <summary>
		/// Pj_margen and C_diasplazo are the only nullable value types here. Passing null leaves
		/// them without a value instead of zero.
		/// </summary>
		public CapituloOfertaVenta(
			string p_ggofetip_cod,
			int p_n_ofe,
			int p_orden,
			string p_detilin_sn,
			string p_descrip,
			decimal? p_pj_margen,
			int? p_c_diasplazo,
			string p_opcion
		)
		{
			Ggofetip_cod = p_ggofetip_cod;
			N_ofe = p_n_ofe;
			Orden = p_orden;
			Detilin_sn = p_detilin_sn;
			Descrip = p_descrip;
			Pj_margen = p_pj_margen;
			C_diasplazo = p_c_diasplazo;
			Opcion = p_opcion;
		}

		public void Deconstruct(
			out string p_ggofetip_cod,
			out int p_n_ofe,
			out int p_orden,
			out string p_detilin_sn,
			out string p_descrip,
			out decimal? p_pj_margen,
			out int? p_c_diasplazo,
			out string p_opcion
		)
		{
			p_ggofetip_cod = Ggofetip_cod;
			p_n_ofe = N_ofe;
			p_orden = Orden;
			p_detilin_sn = Detilin_sn;
			p_descrip = Descrip;
			p_pj_margen = Pj_margen;
			p_c_diasplazo = C_diasplazo;
			p_opcion = Opcion;
		}
	}
}
