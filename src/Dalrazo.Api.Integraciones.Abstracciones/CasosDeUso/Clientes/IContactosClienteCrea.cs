namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

/// <summary>
/// Caso de uso: crear un contacto en un cliente
/// </summary>
public interface IContactosClienteCrea
{
    /// <summary>
    /// Ejecuta la acción
    /// </summary>
    /// <param name="p_empgrupo_cod"  > Código del grupo de empresa                   </param>
    /// <param name="p_ggclipr_cod"   > Código del cliente                            </param>
    /// <param name="p_Contactip_cod" > Código del tipo de contacto                   </param>
    /// <param name="p_Nombre"        > Nombre del contacto (Requerido)               </param>
    /// <param name="p_Telefonos"     > Teléfonos de contacto (Opcional)              </param>
    /// <param name="p_Telefax"       > Fax de contacto (Opcional)                    </param>
    /// <param name="p_E_mail"        > Email del contacto opcional (Opcional)        </param>
    /// <param name="p_Comentario"    > Comentarios del contacto de contacto(Opcional)</param>
    /// <param name="p_Telefmovil"    > Teléfono movil del contacto (Opcional)        </param>
    void Ejecuta( string p_empgrupo_cod, int p_ggclipr_cod, string p_Contactip_cod, 
                  string p_Nombre, string p_Telefonos, string p_Telefax, 
                  string p_E_mail, string p_Comentario, string p_Telefmovil 
                );
}
