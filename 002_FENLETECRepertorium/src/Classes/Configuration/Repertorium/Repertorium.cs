namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// The register's settings read through RepertoriumConfiguration2.Repertorium.
    /// </summary>
    public class Repertorium
    {
    }
}
