using System;
using System.IO;
using Xunit;

namespace NorvaVel.Tests
{
    /// <summary>
    /// Points the settings at a fresh folder for saved requests; every test that reads the
    /// settings shares it.
    /// </summary>
    public class Entorno
    {
        public readonly string RutaRequests = Path.Combine(Path.GetTempPath(), "norvavel-" + Guid.NewGuid().ToString("N"));

        public Entorno()
        {
            Properties.Settings.Default["RutaGuardadoRequest"] = RutaRequests;
        }
    }

    [CollectionDefinition("Entorno")]
    public class ColeccionEntorno : ICollectionFixture<Entorno>
    {
    }
}
