namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

/// <summary>
/// Caso de uso: elimina un contacto de un cliente
/// </summary>
public interface IContactosClienteElimina
{
    /// <summary>
    /// Ejecuta la acción
    /// </summary>
    /// <param name="p_empgrupo_cod"  > Código del grupo de empresa      </param>
    /// <param name="p_ggclipr_cod"   > Código del cliente               </param>
    /// <param name="p_contactip_cod" > Código del tipo de contacto      </param>
    /// <param name="p_nombre"        > Nombre del contacto (Requerido)  </param>
    void Ejecuta( string p_empgrupo_cod, int p_ggclipr_cod, 
                  string p_contactip_cod, string p_nombre
                );
}
