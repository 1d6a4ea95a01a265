namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

using Dalrazo.Jsons.Modelos;

/// <summary>
/// Caso de uso: modifica un cliente
/// </summary>
public interface IClientesModifica
{
    /// <summary>
    /// Ejecuta la acción
    /// </summary>
    /// <param name="p_empgrupo_cod">Codigo do grupo de empresa</param>
    /// <param name="p_ggclipr_cod">Codigo do cliente</param>
    /// <param name="p_peticion">Patchs para modificar o cliente</param>
    void Ejecuta( string p_empgrupo_cod
                , int    p_ggclipr_cod
                , JsonPatchOperacion[] p_peticion 
                );
}
