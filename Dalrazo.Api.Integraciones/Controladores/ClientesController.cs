/*
 * Routes for a company group's customers and for everything under one customer: classification
 * values, addresses and contacts. Reads return the use case result directly. Customer creation
 * answers 201 with whatever the use case returns, while patches and contact writes answer 204 with
 * no body. Updates arrive as arrays of JSON Patch operations, which are handed untouched to the
 * use case, so checking paths and values happens there.
 */
using Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Api.Integraciones.Controladores;

/// <summary>
/// Rutas de clientes y de sus clasificaciones, direcciones y contactos.
/// </summary>
[ApiController]
public class ClientesController : ControllerBase
{
    [HttpGet("{p_empgrupo_cod}/clientes")]
    public IClientesDameLista.Cliente[] DameLista(IClientesDameLista p_caso, string p_empgrupo_cod, Condicion? filtros, Ordenacion? orden,
        int? pagina, int? elementos) => p_caso.Ejecuta(p_empgrupo_cod, filtros, orden, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}")]
    public IClientesDameFicha.Cliente DameFicha(IClientesDameFicha p_caso, string p_empgrupo_cod, int p_ggclipr_cod)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod);

    /// <summary>
    /// The body model is unpacked field by field into the use case's parameters, so a field added
    /// to IClientesCrea.Cliente has no effect until it is also passed here. The 201 body is
    /// whatever Ejecuta returns, and no Location header is set.
    /// </summary>
    [HttpPost("{p_empgrupo_cod}/clientes")]
    public ObjectResult Crea(IClientesCrea p_caso, string p_empgrupo_cod, IClientesCrea.Cliente p_cliente)
        => StatusCode(201, p_caso.Ejecuta(p_empgrupo_cod, p_cliente.Nombre, p_cliente.Rsocial_cod, p_cliente.Rsocdir_fac, p_cliente.Rsocial_condi,
            p_cliente.Rsoccondi_def, p_cliente.Rsocdir_env, p_cliente.Rsocdir_pag, p_cliente.Web, p_cliente.Riesgocon, p_cliente.F_alta,
            p_cliente.F_baja, p_cliente.F_ult_ope, p_cliente.Ggmenvio_cod, p_cliente.Ggestado_cod, p_cliente.Gvagente_cod, p_cliente.Rsocdir_cor));

    /// <summary>
    /// The patch operations target the customer identified by p_ggclipr_cod. A customer code that
    /// is not a number fails route binding with 400 before the use case runs.
    /// </summary>
    [HttpPatch("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}")]
    public NoContentResult Modifica(IClientesModifica p_caso, string p_empgrupo_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion)
    {
        p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_peticion);
        return NoContent();
    }

    [HttpGet("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/clasificaciones")]
    public IClientesDameListaClasificaciones.Valor[] DameListaClasificaciones(IClientesDameListaClasificaciones p_caso, string p_empgrupo_cod,
        int p_ggclipr_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, filtros, orden, pagina, elementos);

    /// <summary>
    /// The ! on filtros and orden only silences the compiler's nullability check. When the request
    /// carries no filter or order, null still reaches the use case.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/direcciones")]
    public IDireccionesClienteDameLista.Direccion[] DameListaDirecciones(IDireccionesClienteDameLista p_caso, string p_empgrupo_cod,
        int p_ggclipr_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, filtros!, orden!, pagina, elementos);

    [HttpGet("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/contactos")]
    public IContactosClienteDameLista.ContactoRsocial[] DameListaContactos(IContactosClienteDameLista p_caso, string p_empgrupo_cod,
        int p_ggclipr_cod, Condicion? filtros, Ordenacion? orden, int? pagina, int? elementos)
        => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, filtros!, orden!, pagina, elementos);

    /// <summary>
    /// A contact has no numeric key: it is identified by its contact type code together with its
    /// name, both taken as URL segments. Names containing characters reserved in paths must
    /// therefore be percent-encoded by the caller.
    /// </summary>
    [HttpGet("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/contactos/{p_contactip_cod}/{p_nombre}")]
    public IContactosClienteDameFicha.ContactoRsocial DameContacto(IContactosClienteDameFicha p_caso, string p_empgrupo_cod, int p_ggclipr_cod,
        string p_contactip_cod, string p_nombre) => p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);

    /// <summary>
    /// The body reuses the ficha's ContactoRsocial model, and only its type, name, phones, fax,
    /// e-mail, comment and mobile fields are passed on. The reply is 204 with no body, so the
    /// caller relies on the type and name it sent to address the new contact.
    /// </summary>
    [HttpPost("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/contactos")]
    public NoContentResult CreaContacto(IContactosClienteCrea p_caso, string p_empgrupo_cod, int p_ggclipr_cod,
        IContactosClienteDameFicha.ContactoRsocial p_contacto)
    {
        p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contacto.Contactip_cod, p_contacto.Nombre, p_contacto.Telefonos, p_contacto.Telefax,
            p_contacto.E_mail, p_contacto.Comentario, p_contacto.Telefmovil);
        return NoContent();
    }

    [HttpPatch("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/contactos/{p_contactip_cod}/{p_nombre}")]
    public NoContentResult ModificaContacto(IContactosClienteModifica p_caso, string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod,
        string p_nombre, JsonPatchOperacion[] p_peticion)
    {
        p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_peticion);
        return NoContent();
    }

    /// <summary>
    /// Deletion uses the same type-and-name key as the ficha and patch routes, and answers 204 once
    /// Ejecuta returns without throwing.
    /// </summary>
    [HttpDelete("{p_empgrupo_cod}/clientes/{p_ggclipr_cod}/contactos/{p_contactip_cod}/{p_nombre}")]
    public NoContentResult EliminaContacto(IContactosClienteElimina p_caso, string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod,
        string p_nombre)
    {
        p_caso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);
        return NoContent();
    }
}
