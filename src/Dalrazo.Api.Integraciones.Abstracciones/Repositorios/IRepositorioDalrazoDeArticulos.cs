/*
 * Declares the article repository contract: a stock lookup keyed by three codes, and three checks
 * that take a growing prefix of those same codes, each answered with the shared
 * VerificacionArticulo result.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    public interface IRepositorioDalrazoDeArticulos
    {
        Existencias DameExistencias(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod);
        VerificacionArticulo VerificaEmpresa(string p_empgrupo_cod);
        VerificacionArticulo VerificaArticulo(string p_empgrupo_cod, string p_gaart_cod);
        VerificacionArticulo VerificaAlmacen(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod);

        public record Existencias(decimal C_uni1, decimal? C_uni2, decimal? C_dispo1);
        public enum VerificacionArticulo { Ok, NoExiste, ArticuloBaja, ArticuloNoEnAlmacen }
    }
}
