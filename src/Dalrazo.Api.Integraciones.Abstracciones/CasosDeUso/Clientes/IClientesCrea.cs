/*
 * Declares a single-call contract, Ejecuta, that takes an empgrupo code plus sixteen field values
 * and returns a nested Cliente. The inputs line up by name and type with Cliente's properties
 * except Cod: no parameter supplies it, so the caller cannot choose it, and its value in the
 * result comes from the implementation. Cliente is built through its full constructor and unpacked
 * with Deconstruct, and both use one fixed field order.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.Clientes;

public interface IClientesCrea
{
    /// <summary>
    /// Nullability of each parameter matches the Cliente property of the same name. For example,
    /// p_Web is string? just as Web is, and p_Gvagente_cod is int? just as Gvagente_cod is.
    /// </summary>
    public Cliente Ejecuta (
        string    p_empgrupo_cod,
        string    p_Nombre,       
        string    p_Rsocial_cod,          
        string?   p_Rsocdir_fac,           
        string    p_Rsocial_condi,        
        string    p_Rsoccondi_def,        
        string?   p_Rsocdir_env,          
        string?   p_Rsocdir_pag,          
        string?   p_Web,                  
        decimal?  p_Riesgocon,            
        DateTime? p_F_alta,               
        DateTime? p_F_baja,               
        DateTime? p_F_ult_ope,            
        string    p_Ggmenvio_cod,         
        string    p_Ggestado_cod,         
        int?      p_Gvagente_cod,         
        string?   p_Rsocdir_cor);



    /// <summary>
    /// The properties are init-only, so an instance cannot change after its constructor or object
    /// initializer runs. Because this is a class rather than a record, two instances holding equal
    /// values still compare unequal under ==.
    /// </summary>
    public class Cliente
    {
        public int        Cod         { get; init; }
        public string     Nombre      { get; init; }   
        public string     Rsocial_cod {get; init;}
        public string?   Rsocdir_fac {get; init;}
        public string     Rsocial_condi {get; init;}
        public string     Rsoccondi_def {get; init;}
        public string?    Rsocdir_env {get; init;}
        public string?    Rsocdir_pag {get; init;}
        public string?    Web {get; init;}
        public decimal? Riesgocon {get; init;}
        public DateTime?    F_alta {get; init;}
        public DateTime?    F_baja {get; init;}
        public DateTime?    F_ult_ope {get; init;}
        public string     Ggmenvio_cod {get; init;}
        public string     Ggestado_cod {get; init;}
        public int?   Gvagente_cod {get; init;}
        public string?    Rsocdir_cor {get; init;}

        /// <summary>
        /// Calling this raises compiler warning CS0618 with the given message, not an error. It
        /// leaves every property at its default, so the non-nullable string properties stay null
        /// unless an object initializer sets them.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]public Cliente() { }

        /// <summary>
        /// Assigns each argument to the property of the same name, in the order Deconstruct uses. A
        /// new field must go in at the same position in both methods.
        /// </summary>
        public Cliente (
            int p_cod,              string p_nombre,            string p_rsocial_cod,
            string? p_rsocdir_fac,          string p_rsocial_condi,     string p_rsoccondi_def,
            string? p_rsocdir_env,          string? p_rsocdir_pag,      string? p_web,
            decimal? p_riesgocon,           DateTime? p_f_alta,         DateTime? p_f_baja,
            DateTime? p_f_ult_ope,          string p_ggmenvio_cod,      string p_ggestado_cod,
            int? p_gvagente_cod,            string? p_rsocdir_cor
        )
        {
            Cod = p_cod;
            Nombre = p_nombre;
            Rsocial_cod = p_rsocial_cod;
            Rsocdir_fac = p_rsocdir_fac;
            Rsocial_condi = p_rsocial_condi;
            Rsoccondi_def = p_rsoccondi_def;
            Rsocdir_env = p_rsocdir_env;
            Rsocdir_pag = p_rsocdir_pag;
            Web = p_web;
            Riesgocon = p_riesgocon;
            F_alta = p_f_alta;
            F_baja = p_f_baja;
            F_ult_ope = p_f_ult_ope;
            Ggmenvio_cod = p_ggmenvio_cod;
            Ggestado_cod = p_ggestado_cod;
            Gvagente_cod = p_gvagente_cod;
            Rsocdir_cor = p_rsocdir_cor;

        }

        /// <summary>
        /// Allows positional deconstruction such as var (cod, nombre, ...) = cliente, which lists
        /// all seventeen variables. Because the order matches the constructor, new Cliente(1, "X",
        /// ...) deconstructs back to 1 in the first slot and "X" in the second.
        /// </summary>
        public void Deconstruct(
            out int p_cod,              out string p_nombre,            out string p_rsocial_cod,
            out string? p_rsocdir_fac,          out string p_rsocial_condi,     out string p_rsoccondi_def,
            out string? p_rsocdir_env,          out string? p_rsocdir_pag,      out string? p_web,
            out decimal? p_riesgocon,           out DateTime? p_f_alta,         out DateTime? p_f_baja,
            out DateTime? p_f_ult_ope,          out string p_ggmenvio_cod,      out string p_ggestado_cod,
            out int? p_gvagente_cod,            out string? p_rsocdir_cor)
        {
            p_cod = Cod;
            p_nombre = Nombre;
            p_rsocial_cod = Rsocial_cod;
            p_rsocdir_fac = Rsocdir_fac;
            p_rsocial_condi = Rsocial_condi;
            p_rsoccondi_def = Rsoccondi_def;
            p_rsocdir_env = Rsocdir_env;
            p_rsocdir_pag = Rsocdir_pag;
            p_web = Web;
            p_riesgocon = Riesgocon;
            p_f_alta = F_alta;
            p_f_baja = F_baja;
            p_f_ult_ope = F_ult_ope;
            p_ggmenvio_cod = Ggmenvio_cod;
            p_ggestado_cod = Ggestado_cod;
            p_gvagente_cod = Gvagente_cod;
            p_rsocdir_cor = Rsocdir_cor;

        }
    }
}
