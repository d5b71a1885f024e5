/*
 * Runs the KNmPlima client against a Servidor started in this process on a free loopback port, and
 * checks what each client member returns or throws. xUnit builds a new KNmPlimaTests for every
 * test, so each test gets its own server with the single user ana:clave and no providers, and
 * Dispose aborts that server afterwards. Most tests log in through Conectar, store records with
 * Agregar and read them with Leer. Server faults are expected to reach the caller as COMException
 * carrying the fault text.
 */
namespace KNmPlimaBD.Tests {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using Xunit;
    
    public class KNmPlimaTests : IDisposable {
        
        /// <summary>
        /// Taken before the constructor body runs, so Abrir and every client in the test use this
        /// same port.
        /// </summary>
        private int puerto = PuertoLibre();
        
        private Servidor.Servidor servidor;
        
        /// <summary>
        /// Passed by ref as OwnerData in every provider call; the server never assigns it.
        /// </summary>
        private object propietario = null;
        
        public KNmPlimaTests() {
            this.servidor = Servidor.Servidor.Abrir(this.puerto, "ana:clave");
        }
        
        public void Dispose() {
            // Abort closes the host at once, without waiting for client sessions to end.
            this.servidor.Abort();
        }
        
        private static int PuertoLibre() {
            // Port 0 lets the operating system pick an unused port; the listener is stopped at
            // once so the server can bind that port.
            TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            int puerto = ((IPEndPoint)(escucha.LocalEndpoint)).Port;
            escucha.Stop();
            return puerto;
        }
        
        /// <summary>
        /// Returns a client that is joined to the server but not logged in, for tests that check
        /// ProgramLogin itself.
        /// </summary>
        private KNmPlima Nuevo() {
            KNmPlima cliente = new KNmPlima();
            cliente.Set_Appserver("127.0.0.1:" + this.puerto, "KNmPlimaWCF");
            return cliente;
        }
        
        private KNmPlima Conectar() {
            KNmPlima cliente = this.Nuevo();
            object datosSalida;
            string error;
            Assert.Equal(0, cliente.ProgramLogin(new object[] { "ana", "clave" }, out datosSalida, out error));
            return cliente;
        }
        
        private void Agregar(KNmPlima cliente, string proveedor, string registros) {
            int errores;
            // The server returns null and reports no errors, so the client is expected to turn the
            // null reply into DBNull.Value.
            Assert.Equal(DBNull.Value, cliente.AS_ApplyUpdates(proveedor, registros, 0, out errores, ref this.propietario));
            Assert.Equal(0, errores);
        }
        
        private object Leer(KNmPlima cliente, string proveedor, int cantidad, string texto, out int leidos) {
            object parametros = DBNull.Value;
            // Params goes out as DBNull.Value even though the server declares it as an object
            // array, so the client has to convert it.
            return cliente.AS_GetRecords(proveedor, cantidad, out leidos, 0, texto, ref parametros, ref this.propietario);
        }
        
        private void Reiniciar(params string[] usuarios) {
            this.servidor.Abort();
            // Uses the same port with a new user table and no providers, so records stored before
            // the restart are gone.
            this.servidor = Servidor.Servidor.Abrir(this.puerto, usuarios);
        }
        
        [Fact]
        public void IniciaSesion() {
            KNmPlima cliente = this.Nuevo();
            object datosSalida;
            string error;
            Assert.Equal(0, cliente.ProgramLogin(new object[] { "ana", "clave" }, out datosSalida, out error));
            Assert.Equal(new object[] { "ana" }, datosSalida);
            Assert.Equal("", error);
        }
        
        [Fact]
        public void ClaveErradaDevuelveUnoConElTextoDelServidor() {
            KNmPlima cliente = this.Nuevo();
            object datosSalida;
            string error;
            Assert.Equal(1, cliente.ProgramLogin(new object[] { "ana", "otra" }, out datosSalida, out error));
            Assert.Equal("Usuario o clave no válidos", error);
        }
        
        [Fact]
        public void AplicaCambiosYLeeRegistros() {
            KNmPlima cliente = this.Conectar();
            this.Agregar(cliente, "empleados", "1;Ana\n2;Luis\n3;Ana María");
            int leidos;
            // Contains("Ana") matches "1;Ana" and "3;Ana María". A count of -1 becomes
            // int.MaxValue, so both are returned, joined by a newline.
            Assert.Equal("1;Ana\n3;Ana María", this.Leer(cliente, "empleados", -1, "Ana", out leidos));
            Assert.Equal(2, leidos);
            // A count of 1 keeps only the first match.
            Assert.Equal("1;Ana", this.Leer(cliente, "empleados", 1, "Ana", out leidos));
            Assert.Equal(1, leidos);
            // El servidor ocupado aplica los cambios cuando ya venció la espera: no se reenvían.
            KNmPlima lento = this.Conectar();
            ((System.ServiceModel.IContextChannel)(typeof(KNmPlima).GetField("com", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lento))).OperationTimeout = TimeSpan.FromSeconds(1);
            // Holds the same Servidor instance that the service locks, so the server-side Agregar
            // blocks until this lock is released. Meanwhile the one-second OperationTimeout set
            // through the private channel field expires.
            lock (this.servidor) {
                Assert.Throws<COMException>(() => this.Agregar(lento, "empleados", "4;Eva"));
            }
            // Gives the blocked server call time to add "4;Eva" once the lock is free.
            System.Threading.Thread.Sleep(500);
            Assert.Equal("4;Eva", this.Leer(cliente, "empleados", -1, "Eva", out leidos));
            // Exactly one match shows that the timed-out call stored the record once.
            Assert.Equal(1, leidos);
        }
        
        [Fact]
        public void TextoNuloYParametrosDBNullLleganVacios() {
            KNmPlima cliente = this.Conectar();
            this.Agregar(cliente, "empleados", "1;Ana\n2;Luis");
            int leidos;
            // A null CommandText must reach the server as an empty string, which every record
            // contains, so both records come back.
            Assert.Equal("1;Ana\n2;Luis", this.Leer(cliente, "empleados", -1, null, out leidos));
            Assert.Equal(2, leidos);
        }
        
        [Fact]
        public void ConsultaProveedores() {
            KNmPlima cliente = this.Conectar();
            this.Agregar(cliente, "empleados", "1;Ana\n2;Luis");
            this.Agregar(cliente, "cargos", "10;Jefe");
            // Keys are sorted by ordinal comparison, so "cargos" comes before "empleados".
            Assert.Equal("cargos,empleados", cliente.AS_GetProviderNames());
            Assert.Equal(2, cliente.AS_GetParams("empleados", ref this.propietario));
            // Returns the first record that starts with "2;".
            Assert.Equal("2;Luis", cliente.AS_RowRequest("empleados", "2;", 0, ref this.propietario));
            Assert.Equal("a,b", cliente.AS_DataRequest("empleados", new object[] { "a", "b" }));
            // DBNull.Value as Data is expected to arrive as an empty array, so the comma join
            // gives "".
            Assert.Equal("", cliente.AS_DataRequest("empleados", DBNull.Value));
        }
        
        [Fact]
        public void EjecutaComando() {
            KNmPlima cliente = this.Conectar();
            this.Agregar(cliente, "empleados", "1;Ana\n2;Luis\n3;Ana María");
            object parametros = null;
            cliente.AS_Execute("empleados", "Ana", ref parametros, ref this.propietario);
            // RemoveAll drops "1;Ana" and "3;Ana María" and returns the count 2 through Params.
            // That leaves one record, which AS_GetParams reports.
            Assert.Equal(2, parametros);
            Assert.Equal(1, cliente.AS_GetParams("empleados", ref this.propietario));
        }
        
        [Fact]
        public void FallaDelServidorLlegaComoCOMException() {
            KNmPlima cliente = this.Conectar();
            COMException error = Assert.Throws<COMException>(() => cliente.AS_GetParams("nomina", ref this.propietario));
            // "nomina" was never stored, so the fault text from Proveedor becomes the exception
            // message.
            Assert.Equal("Proveedor nomina no existe", error.Message);
        }
        
        [Fact]
        public void EjecutaSQL() {
            KNmPlima cliente = this.Conectar();
            object datosSalida;
            string error;
            Assert.Equal(0, cliente.EjecutarSQL(new object[] { "select 1" }, out datosSalida, out error));
            // The server puts the user and the company in front of the input. The company is still
            // null because AsignaEmpresa was not called.
            Assert.Equal(new object[] { "ana", null, "select 1" }, datosSalida);
            Assert.Equal("", error);
        }
        
        [Fact]
        public void ProcesaYConsultaProgreso() {
            KNmPlima cliente = this.Conectar();
            object datosSalida;
            string error;
            Assert.Equal(0, cliente.Procesar(new object[] { "liquidar", 7 }, out datosSalida, out error));
            Assert.Equal(new object[] { "ana", null, "liquidar", 7 }, datosSalida);
            Assert.Equal(0, cliente.Progreso(new object[] { "liquidar" }, out datosSalida, out error));
            Assert.Equal(new object[] { "ana", null, "liquidar" }, datosSalida);
        }
        
        [Fact]
        public void EmpresaAsignadaSeVeEnGeneric() {
            KNmPlima cliente = this.Conectar();
            cliente.AsignaEmpresa(new object[] { "E01" });
            object datosSalida;
            Assert.Equal(0, cliente.Generic(new object[] { "x" }, out datosSalida));
            Assert.Equal(new object[] { "ana", "E01", "x" }, datosSalida);
            Assert.Equal(0, cliente.Generic(DBNull.Value, out datosSalida));
            // DBNull.Value is expected to arrive as a one-element array holding an empty string.
            Assert.Equal(new object[] { "ana", "E01", "" }, datosSalida);
        }
        
        [Fact]
        public void GeneraRMT() {
            // The server answers with the number of elements received.
            Assert.Equal(3, this.Conectar().GenerarRMT(new object[] { "a", "b", "c" }));
        }
        
        [Fact]
        public void ActualizaSalidas() {
            KNmPlima cliente = this.Conectar();
            cliente.ActualizarSalidas("NM001");
            int leidos;
            // ActualizarSalidas stores "user;program" under provider "salidas". Searching for ""
            // matches every record.
            Assert.Equal("ana;NM001", this.Leer(cliente, "salidas", -1, "", out leidos));
        }
        
        [Fact]
        public void BuscaPathPrograma() {
            object datosSalida;
            this.Conectar().BuscarPathProgramaArreglo(new object[] { "NM001" }, "p", "T", "U", out datosSalida);
            // The program array is followed by the three strings, after the user and the null
            // company.
            Assert.Equal(new object[] { "ana", null, "NM001", "p", "T", "U" }, datosSalida);
        }
        
        [Fact]
        public void BuscaFechaServidor() {
            // Client and server share the clock of this machine, so a one-minute margin on each
            // side is enough.
            Assert.InRange(this.Conectar().BuscarFechaServidor(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }
        
        [Fact]
        public void DisposeCierraElCanal() {
            KNmPlima cliente = this.Conectar();
            cliente.Dispose();
            COMException error = Assert.Throws<COMException>(() => cliente.AS_GetProviderNames());
            // After Dispose, the failed call is still reported as COMException, and its message
            // names ObjectDisposedException.
            Assert.Contains("ObjectDisposedException", error.Message);
        }
        
        [Fact]
        public void TrasReiniciarElServidor() {
            KNmPlima cliente = this.Conectar();
            this.Reiniciar("ana:clave");
            this.Agregar(this.Conectar(), "empleados", "1;Ana");
            int leidos;
            // The client's old session died with the first server, yet this read is expected to
            // succeed against the new server, which another login has just filled.
            Assert.Equal("1;Ana", this.Leer(cliente, "empleados", -1, "", out leidos));
            this.Reiniciar("luis:clave");
            COMException error = Assert.Throws<COMException>(() => this.Leer(cliente, "empleados", -1, "", out leidos));
            // With ana no longer known, the client's next call is expected to fail with the login
            // error text.
            Assert.Equal("Usuario o clave no válidos", error.Message);
            this.Reiniciar("ana:clave");
            error = Assert.Throws<COMException>(() => cliente.AS_GetParams("empleados", ref this.propietario));
            // After the failed login, even a server that accepts ana again is expected to answer
            // with this inactivity message.
            Assert.Contains("El tiempo de inactividad ha sido superado", error.Message);
        }
    }
}
