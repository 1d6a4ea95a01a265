/*
 * Declares a use case that looks up a single revision of an item by p_empgrupo_cod, p_gaart_cod
 * and a revision string, and returns it as a Revision record or null. It takes no filter, ordering
 * or paging, unlike IHojasRutaDameRevisiones.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.CasosDeUso.HojasRuta;

public interface IHojasRutaDameRevision
{
    /// <summary>
    /// The nullable return type means callers must handle a null result. The revision comes in as
    /// text and goes back as the DateTime F_revision.
    /// </summary>
    public Revision? Ejecuta(string p_empgrupo_cod, string p_gaart_cod, string p_f_revision);

    public class Revision
    {
        /// <summary>
        /// Calling it warns at compile time. It leaves F_revision at DateTime.MinValue, C_basestru
        /// at 0 and the strings null unless an initializer sets them.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Revision() { }

        public Revision(
            DateTime p_f_revision,
            string p_revision_cod,
            string p_obser,
            decimal p_c_basestru,
            string p_gaunitip_base
        )
        {
            F_revision = p_f_revision;
            Revision_cod = p_revision_cod;
            Obser = p_obser;
            C_basestru = p_c_basestru;
            Gaunitip_base = p_gaunitip_base;
        }

        public void Deconstruct(
            out DateTime p_f_revision,
            out string p_revision_cod,
            out string p_obser,
            out decimal p_c_basestru,
            out string p_gaunitip_base
        )
        {
            p_f_revision = F_revision;
            p_revision_cod = Revision_cod;
            p_obser = Obser;
            p_c_basestru = C_basestru;
            p_gaunitip_base = Gaunitip_base;
        }

        public DateTime F_revision { get; init; }
        public string Revision_cod { get; init; }
        public string Obser { get; init; }
        public decimal C_basestru { get; init; }
        public string Gaunitip_base { get; init; }
    }
}
