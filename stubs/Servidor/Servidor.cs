// Stand-in for the Kactus payroll application server: hosts KNmPlimaBD.ServiceReference.IKNmPlimaWCF
// on net.tcp so that KNmPlima can run. Each session keeps its user and company; while the server
// runs, all sessions share providers, each a list of text records. Every answer is computed from
// what it receives.
// Use: Servidor.exe <puerto> <usuario:clave>...
namespace Servidor {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using KNmPlimaBD.ServiceReference;
    
    public class Servidor : ServiceHost {
        
        public Dictionary<string, string> Usuarios = new Dictionary<string, string>();
        
        public Dictionary<string, List<string>> Proveedores = new Dictionary<string, List<string>>();
        
        private Servidor() : base(typeof(ServicioKNmPlima)) {
        }
        
        public static Servidor Abrir(int puerto, params string[] usuarios) {
            Servidor servidor = new Servidor();
            foreach (string par in usuarios) {
                string[] partes = par.Split(new[] { ':' }, 2);
                servidor.Usuarios[partes[0]] = partes[1];
            }
            servidor.AddServiceEndpoint(typeof(IKNmPlimaWCF), new NetTcpBinding(SecurityMode.None), "net.tcp://127.0.0.1:" + puerto + "/KNmPlimaWCF");
            servidor.Description.Behaviors.Find<ServiceBehaviorAttribute>().IncludeExceptionDetailInFaults = true;
            servidor.Open();
            return servidor;
        }
        
        public static void Main(string[] args) {
            Abrir(int.Parse(args[0]), args.Skip(1).ToArray());
            Console.WriteLine("Servidor KNmPlimaWCF escuchando en net.tcp://127.0.0.1:" + args[0] + "/KNmPlimaWCF");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
    
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class ServicioKNmPlima : IKNmPlimaWCF {
        
        private Servidor servidor = (Servidor)OperationContext.Current.Host;
        
        private string usuario;
        
        private object empresa;
        
        private void Sesion() {
            if ((this.usuario == null)) {
                throw new FaultException("Sesión no iniciada");
            }
        }
        
        private List<string> Proveedor(string ProviderName) {
            this.Sesion();
            lock (this.servidor) {
                if (!this.servidor.Proveedores.ContainsKey(ProviderName)) {
                    throw new FaultException("Proveedor " + ProviderName + " no existe");
                }
                return this.servidor.Proveedores[ProviderName];
            }
        }
        
        private void Agregar(string ProviderName, IEnumerable<string> registros) {
            lock (this.servidor) {
                if (!this.servidor.Proveedores.ContainsKey(ProviderName)) {
                    this.servidor.Proveedores[ProviderName] = new List<string>();
                }
                this.servidor.Proveedores[ProviderName].AddRange(registros);
            }
        }
        
        private object[] Respuesta(object[] recibidos) {
            this.Sesion();
            return new object[] { this.usuario, this.empresa }.Concat(recibidos).ToArray();
        }
        
        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData) {
            this.Sesion();
            this.Agregar(ProviderName, ((string)(Delta)).Split('\n'));
            ErrorCount = 0;
            return null;
        }
        
        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData) {
            List<string> registros = this.Proveedor(ProviderName);
            lock (this.servidor) {
                List<string> encontrados = registros.Where(r => r.Contains(CommandText)).Take((Count == -1) ? int.MaxValue : Count).ToList();
                RecsOut = encontrados.Count;
                return string.Join("\n", encontrados);
            }
        }
        
        public object AS_DataRequest(string ProviderName, object[] Data) {
            this.Proveedor(ProviderName);
            return string.Join(",", Data);
        }
        
        public object AS_GetProviderNames() {
            this.Sesion();
            lock (this.servidor) {
                return string.Join(",", this.servidor.Proveedores.Keys.OrderBy(p => p, StringComparer.Ordinal));
            }
        }
        
        public object AS_GetParams(string ProviderName, ref object OwnerData) {
            List<string> registros = this.Proveedor(ProviderName);
            lock (this.servidor) {
                return registros.Count;
            }
        }
        
        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData) {
            List<string> registros = this.Proveedor(ProviderName);
            lock (this.servidor) {
                return registros.FirstOrDefault(r => r.StartsWith(Convert.ToString(Row)));
            }
        }
        
        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData) {
            List<string> registros = this.Proveedor(ProviderName);
            lock (this.servidor) {
                Params = registros.RemoveAll(r => r.Contains(CommandText));
            }
        }
        
        public int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError) {
            string clave;
            if ((this.servidor.Usuarios.TryGetValue((string)(pDataIN[0]), out clave) && (clave == (string)(pDataIN[1])))) {
                this.usuario = (string)(pDataIN[0]);
                pDataOUT = new object[] { this.usuario };
                pStError = "";
                return 0;
            }
            pDataOUT = null;
            pStError = "Usuario o clave no válidos";
            return 1;
        }
        
        public int Generic(object[] pDataIN, out object[] pDataOUT) {
            pDataOUT = this.Respuesta(pDataIN);
            return 0;
        }
        
        public DateTime BuscarFechaServidor() {
            this.Sesion();
            return DateTime.Now;
        }
        
        public void ActualizarSalidas(string pStCodProg) {
            this.Sesion();
            this.Agregar("salidas", new[] { this.usuario + ";" + pStCodProg });
        }
        
        public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT) {
            pDataOUT = this.Respuesta(pArrPrograma.Concat(new object[] { pStParams, pStTipUsua, pStCodUsua }).ToArray());
        }
        
        public int GenerarRMT(object[] pDataIN) {
            this.Sesion();
            return pDataIN.Length;
        }
        
        public void AsignaEmpresa(object[] pDataIN) {
            this.Sesion();
            this.empresa = pDataIN[0];
        }
        
        public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError) {
            pDataOUT = this.Respuesta(pDataIN);
            pStError = "";
            return 0;
        }
        
        public int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError) {
            pDataOut = this.Respuesta(pDataIn);
            pStError = "";
            return 0;
        }
        
        public int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError) {
            pDataOut = this.Respuesta(pDataIn);
            pStError = "";
            return 0;
        }
    }
}
