/*
 * Checks the connection helpers that take the shop URL and key directly instead of going through
 * Ejecutar: testConn succeeds with the fixture's key and fails with another, and getIDLang returns
 * the first active language.
 */
using Xunit;

namespace CS_ApiPrestashop.Tests
{
    public class ConexionTests : IClassFixture<Tienda>
    {
        private readonly Tienda tienda;

        public ConexionTests(Tienda p_tienda)
        {
            tienda = p_tienda;
        }

        [Fact]
        public void TestConn_ConLaClaveBuena()
        {
            Assert.True(tienda.Api.testConn(tienda.Url, Tienda.Clave));
            Assert.False(tienda.Api.testConn(tienda.Url, "CLAVEEQUIVOCADA"));
        }

        [Fact]
        public void GetIDLang_PrimerIdiomaActivoDeLaTienda()
        {
            // A Tienda of its own, since deactivating language 1 on the shared fixture would
            // change what other tests see.
            using (Tienda otra = new Tienda())
            {
                // El idioma 1 deja de estar activo y se da de alta otro
                otra.Enviar("PUT", "languages/1", "<language><name>Español</name><iso_code>es</iso_code><active>0</active></language>");
                int id = otra.Alta("languages", "<language><name>Català</name><iso_code>ca</iso_code><active>1</active></language>");
                Assert.Equal(2, id);
                // Language 1 is inactive and the new one has id 2, so the expected 2 is the active
                // language, not the third argument 3.
                Assert.Equal(2, otra.Api.getIDLang(otra.Url, Tienda.Clave, 3));
            }
        }
    }
}
