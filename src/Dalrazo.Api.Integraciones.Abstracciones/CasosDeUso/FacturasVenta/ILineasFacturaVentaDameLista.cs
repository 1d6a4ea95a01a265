/*
 * Declares a list query for LineaFacturaVenta rows selected by an empgrupo code, an emp code, a
 * factutipo code and an int invoice number, then narrowed by Condicion and Ordenacion and two
 * optional ints. LineaFacturaVenta is a flat, init-only carrier of forty-three string, int,
 * decimal and DateTime values, many nullable. It is built in one positional constructor call and
 * unpacked by a Deconstruct that lists the same forty-three values in the same order. Changing the
 * field set means editing the properties, the constructor and Deconstruct together.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.FacturasVenta;

public interface ILineasFacturaVentaDameLista
{
    /// <summary>
    /// Unlike the other list queries here, p_filtros and p_orden are not nullable, so callers are
    /// expected to pass real Condicion and Ordenacion objects. Only the two trailing ints may be
    /// null.
    /// </summary>
    public LineaFacturaVenta[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod, 
        string p_factutipo_cod, 
        int p_n_factura, 
        Condicion p_filtros, 
        Ordenacion p_orden, 
        int? p_pagina, 
        int? p_elementos);
    
    /// <summary>
    /// An immutable class after creation, through init-only properties. Equality is by reference,
    /// so two lines with identical values are not == to each other.
    /// </summary>
    public class LineaFacturaVenta
    {
        public string             Ggalbtip_cod        { get; init; }
        public int                N_albaran           { get; init; }
        /// <summary>
        /// N_lin is a string while N_albaran is an int. When lines are compared by this value as
        /// text, "10" sorts before "9".
        /// </summary>
        public string             N_lin               { get; init; }
        public int                Ggclipr_cod         { get; init; }
        public int                Ggclipr_fac         { get; init; }
        public string             Rsocial_condi       { get; init; }
        public string             Rsocial_direnv      { get; init; }
        public string             Rsocdirenv_cod      { get; init; }
        public string             Cif_fob             { get; init; }
        /// <summary>
        /// F_albaran is the only non-nullable DateTime. Through the parameterless constructor it
        /// would stay at DateTime.MinValue.
        /// </summary>
        public DateTime           F_albaran           { get; init; }
        /// <summary>
        /// I_linext, I_albext, I_paridad and C_unipr are the only nullable decimals. Every other
        /// decimal member defaults to 0, not null, when not set.
        /// </summary>
        public decimal?           I_linext            { get; init; }
        public decimal?           I_albext            { get; init; }
        public string?            Monedas_cod         { get; init; } 
        public decimal?           I_paridad           { get; init; }
        /// <summary>
        /// Parifija_sn, Hist_sn and I_cosmedio_fijo_sn are non-nullable strings, and this type
        /// enforces no rule on what they hold.
        /// </summary>
        public string             Parifija_sn         { get; init; } 
        public string             Facturas_cfivalibro { get; init; }
        public string?            Facturas_factutipo  { get; init; }
        public int?               N_factura           { get; init; } 
        public string             Hist_sn             { get; init; }
        public string             Gaart_cod           { get; init; } 
        public string?            Gaalmnom_cod        { get; init; } 
        public string?            Descrip             { get; init; } 
        /// <summary>
        /// C_uni1 and C_uni2 are each followed by a non-nullable Gaunitip string, while C_unipr is
        /// followed by a Gaunitip_pr that is nullable like it.
        /// </summary>
        public decimal            C_uni1              { get; init; }
        public string             Gaunitip_uni1       { get; init; }
        public decimal            C_uni2              { get; init; }
        public string             Gaunitip_uni2       { get; init; }
        public decimal?           C_unipr             { get; init; } 
        public string?            Gaunitip_pr         { get; init; } 
        public decimal            Pr_precio           { get; init; }
        public decimal            I_brutoemp          { get; init; }
        public decimal            I_netoext           { get; init; }
        public decimal            I_netoemp           { get; init; }
        public decimal            I_cosmedio          { get; init; }
        public string             I_cosmedio_fijo_sn  { get; init; }
        public string?            Devol_val_vcm       { get; init; } 
        public decimal            I_comi              { get; init; }
        public decimal            I_portes            { get; init; }
        public decimal            I_financ            { get; init; }
        public decimal            I_dtorecgrl         { get; init; }
        /// <summary>
        /// The last four members are all nullable, so any of them may be absent on a given line.
        /// </summary>
        public string?            Ggestcampa_cod      { get; init; } 
        public string?            Ggpedtip_cod        { get; init; } 
        public int?               N_pedido            { get; init; } 
        public int?               N_lin_ped           { get; init; } 

        /// <summary>
        /// Calling it only raises compiler warning CS0618. Every non-nullable string is left null,
        /// ints and decimals are left at 0, and F_albaran is left at DateTime.MinValue.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]public LineaFacturaVenta() { }

        /// <summary>
        /// With forty-three positional arguments, misalignment is the main hazard. Same-typed
        /// neighbours, such as the run of decimals from p_pr_precio to p_i_cosmedio or the strings
        /// p_rsocial_condi through p_cif_fob, can be swapped without any compile error. Named
        /// arguments at call sites avoid this.
        /// </summary>
        public LineaFacturaVenta (
            string  p_ggalbtip_cod,        
            int     p_n_albaran,           
            string  p_n_lin,               
            int     p_ggclipr_cod,         
            int     p_ggclipr_fac,         
            string  p_rsocial_condi,       
            string  p_rsocial_direnv,      
            string  p_rsocdirenv_cod,
            string  p_cif_fob,
            DateTime p_f_albaran,           
            decimal? p_i_linext,            
            decimal? p_i_albext,            
            string? p_monedas_cod,         
            decimal? p_i_paridad,           
            string  p_parifija_sn,         
            string  p_facturas_cfivalibro, 
            string? p_facturas_factutipo,  
            int?    p_n_factura,           
            string  p_hist_sn,             
            string  p_gaart_cod,           
            string? p_gaalmnom_cod,        
            string? p_descrip,             
            decimal p_c_uni1,              
            string  p_gaunitip_uni1,       
            decimal p_c_uni2,              
            string  p_gaunitip_uni2,       
            decimal? p_c_unipr,             
            string? p_gaunitip_pr,         
            decimal p_pr_precio,           
            decimal p_i_brutoemp,          
            decimal p_i_netoext,           
            decimal p_i_netoemp,           
            decimal p_i_cosmedio,          
            string  p_i_cosmedio_fijo_sn,  
            string? p_devol_val_vcm,       
            decimal p_i_comi,              
            decimal p_i_portes,            
            decimal p_i_financ,            
            decimal p_i_dtorecgrl,         
            string? p_ggestcampa_cod,      
            string? p_ggpedtip_cod,        
            int?    p_n_pedido,            
            int?    p_n_lin_ped)
        {
            // The assignments follow the parameter order. Keeping this list, the parameters and
            // Deconstruct's outs in one order is what lets a deconstructed row be rebuilt by
            // passing the variables back in sequence.
            Ggalbtip_cod        = p_ggalbtip_cod;
            N_albaran           = p_n_albaran;
            N_lin               = p_n_lin;
            Ggclipr_cod         = p_ggclipr_cod;
            Ggclipr_fac         = p_ggclipr_fac;
            Rsocial_condi       = p_rsocial_condi;
            Rsocial_direnv      = p_rsocial_direnv;
            Rsocdirenv_cod      = p_rsocdirenv_cod;
            Cif_fob             = p_cif_fob;
            F_albaran           = p_f_albaran;
            I_linext            = p_i_linext;
            I_albext            = p_i_albext;
            Monedas_cod         = p_monedas_cod;
            I_paridad           = p_i_paridad;
            Parifija_sn         = p_parifija_sn;
            Facturas_cfivalibro = p_facturas_cfivalibro;
            Facturas_factutipo  = p_facturas_factutipo;
            N_factura           = p_n_factura;
            Hist_sn             = p_hist_sn;
            Gaart_cod           = p_gaart_cod;
            Gaalmnom_cod        = p_gaalmnom_cod;
            Descrip             = p_descrip;
            C_uni1              = p_c_uni1;
            Gaunitip_uni1       = p_gaunitip_uni1;
            C_uni2              = p_c_uni2;
            Gaunitip_uni2       = p_gaunitip_uni2;
            C_unipr             = p_c_unipr;
            Gaunitip_pr         = p_gaunitip_pr;
            Pr_precio           = p_pr_precio;
            I_brutoemp          = p_i_brutoemp;
            I_netoext           = p_i_netoext;
            I_netoemp           = p_i_netoemp;
            I_cosmedio          = p_i_cosmedio;
            I_cosmedio_fijo_sn  = p_i_cosmedio_fijo_sn;
            Devol_val_vcm       = p_devol_val_vcm;
            I_comi              = p_i_comi;
            I_portes            = p_i_portes;
            I_financ            = p_i_financ;
            I_dtorecgrl         = p_i_dtorecgrl;
            Ggestcampa_cod      = p_ggestcampa_cod;
            Ggpedtip_cod        = p_ggpedtip_cod;
            N_pedido            = p_n_pedido;
            N_lin_ped           = p_n_lin_ped;
        }

        /// <summary>
        /// Positional deconstruction must name all forty-three variables, with discards allowed, in
        /// this exact order. For example, var (tipo, albaran, lin, _, ...) = linea gives tipo the
        /// string Ggalbtip_cod, albaran the int N_albaran and lin the string N_lin.
        /// </summary>
        public void Deconstruct(
            out string  p_ggalbtip_cod,        
            out int     p_n_albaran,           
            out string  p_n_lin,               
            out int     p_ggclipr_cod,         
            out int     p_ggclipr_fac,         
            out string  p_rsocial_condi,       
            out string  p_rsocial_direnv,      
            out string  p_rsocdirenv_cod,      
            out string  p_cif_fob,        
            out DateTime p_f_albaran,           
            out decimal? p_i_linext,            
            out decimal? p_i_albext,            
            out string? p_monedas_cod,         
            out decimal? p_i_paridad,           
            out string  p_parifija_sn,         
            out string  p_facturas_cfivalibro, 
            out string? p_facturas_factutipo,  
            out int?    p_n_factura,           
            out string  p_hist_sn,             
            out string  p_gaart_cod,           
            out string? p_gaalmnom_cod,        
            out string? p_descrip,             
            out decimal p_c_uni1,              
            out string  p_gaunitip_uni1,       
            out decimal p_c_uni2,              
            out string  p_gaunitip_uni2,       
            out decimal? p_c_unipr,             
            out string? p_gaunitip_pr,         
            out decimal p_pr_precio,           
            out decimal p_i_brutoemp,          
            out decimal p_i_netoext,           
            out decimal p_i_netoemp,           
            out decimal p_i_cosmedio,          
            out string  p_i_cosmedio_fijo_sn,  
            out string? p_devol_val_vcm,       
            out decimal p_i_comi,              
            out decimal p_i_portes,            
            out decimal p_i_financ,            
            out decimal p_i_dtorecgrl,         
            out string? p_ggestcampa_cod,      
            out string? p_ggpedtip_cod,        
            out int?    p_n_pedido,            
            out int?    p_n_lin_ped
        )
        {
            // Every out parameter must be assigned before the method returns. A new property
            // therefore needs both an out parameter and a line here, or the compiler rejects the
            // method.
            p_ggalbtip_cod        = Ggalbtip_cod;
            p_n_albaran           = N_albaran;
            p_n_lin               = N_lin;
            p_ggclipr_cod         = Ggclipr_cod;
            p_ggclipr_fac         = Ggclipr_fac;
            p_rsocial_condi       = Rsocial_condi;
            p_rsocial_direnv      = Rsocial_direnv;
            p_rsocdirenv_cod      = Rsocdirenv_cod;
            p_cif_fob             = Cif_fob;
            p_f_albaran           = F_albaran;
            p_i_linext            = I_linext;
            p_i_albext            = I_albext;
            p_monedas_cod         = Monedas_cod;
            p_i_paridad           = I_paridad;
            p_parifija_sn         = Parifija_sn;
            p_facturas_cfivalibro = Facturas_cfivalibro;
            p_facturas_factutipo  = Facturas_factutipo;
            p_n_factura           = N_factura;
            p_hist_sn             = Hist_sn;
            p_gaart_cod           = Gaart_cod;
            p_gaalmnom_cod        = Gaalmnom_cod;
            p_descrip             = Descrip;
            p_c_uni1              = C_uni1;
            p_gaunitip_uni1       = Gaunitip_uni1;
            p_c_uni2              = C_uni2;
            p_gaunitip_uni2       = Gaunitip_uni2;
            p_c_unipr             = C_unipr;
            p_gaunitip_pr         = Gaunitip_pr;
            p_pr_precio           = Pr_precio;
            p_i_brutoemp          = I_brutoemp;
            p_i_netoext           = I_netoext;
            p_i_netoemp           = I_netoemp;
            p_i_cosmedio          = I_cosmedio;
            p_i_cosmedio_fijo_sn  = I_cosmedio_fijo_sn;
            p_devol_val_vcm       = Devol_val_vcm;
            p_i_comi              = I_comi;
            p_i_portes            = I_portes;
            p_i_financ            = I_financ;
            p_i_dtorecgrl         = I_dtorecgrl;
            p_ggestcampa_cod      = Ggestcampa_cod;
            p_ggpedtip_cod        = Ggpedtip_cod;
            p_n_pedido            = N_pedido;
            p_n_lin_ped           = N_lin_ped;
        }
    }
}
