/*
 * Declares the contract that takes group, company, article and customer codes plus a decimal
 * quantity and returns a response wrapping one nullable Importe.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Articulos;

public interface IArticulosDamePrecioClienteHoyParaCantidad
{
    ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, decimal p_cantidad);

    public class ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk
    {
        /// <summary>
        /// Nullable, so a successful call can still carry no amount; reading .Value without
        /// checking HasValue throws when it is null.
        /// </summary>
        public decimal? Importe { get; init; }

        [Obsolete("Utiliza el construtor con argumentos.")]
        public ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk() { }
        public ArticulosDamePrecioClienteHoyParaCantidadRespuestaOk(decimal? p_importe)
        {
            Importe = p_importe;
        }        
        public void Deconstruct(out decimal? p_importe)
        {
            p_importe = Importe;
        }
    }
}
