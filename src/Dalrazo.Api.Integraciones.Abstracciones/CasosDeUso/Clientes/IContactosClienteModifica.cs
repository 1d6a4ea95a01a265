namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

using Dalrazo.Jsons.Modelos;

/// <summary>
/// Caso de uso: modifica un contacto de un cliente
/// </summary>
public interface IContactosClienteModifica
{
    /// <summary>
    /// Ejecuta la acción
    /// </summary>
    /// <param name="p_empgrupo_cod"  > Código del grupo de empresa      </param>
    /// <param name="p_ggclipr_cod"   > Código del cliente               </param>
    /// <param name="p_contactip_cod" > Código del tipo de contacto      </param>
    /// <param name="p_nombre"        > Nombre del contacto (Requerido)  </param>
    /// <param name="p_peticion">Patchs para modificar el contacto</param>
    void Ejecuta( string p_empgrupo_cod
                , int    p_ggclipr_cod
                , string p_contactip_cod
                , string p_nombre
                , JsonPatchOperacion[] p_peticion 
                );
}
