// Example that plays the Delphi MIDAS client: it loads KNmPlima, joins it to the application
// server, logs in, sends records to provider "empleados" and reads them back.
// Use: Cliente.exe <host:puerto> <usuario> <clave> <registro>...
namespace Cliente {
    using System;
    using System.Linq;
    
    public class Cliente {
        
        /// <summary>
        /// There are no argument checks, so fewer than three arguments throws
        /// IndexOutOfRangeException before any connection is made.
        /// </summary>
        public static int Main(string[] args) {
            KNmPlimaBD.KNmPlima servidor = new KNmPlimaBD.KNmPlima();
            servidor.Set_Appserver(args[0], "KNmPlimaWCF");
            object datosSalida;
            string error;
            // A refused user or password gives 1, with the server's text in error.
            if ((servidor.ProgramLogin(new object[] { args[1], args[2] }, out datosSalida, out error) == 1)) {
                Console.WriteLine(error);
                return 1;
            }
            int errores;
            int registros;
            object propietario = null;
            object parametros = DBNull.Value;
            // Each record argument becomes one line of the delta, so "1;Ana" "2;Luis" is sent as
            // "1;Ana\n2;Luis".
            servidor.AS_ApplyUpdates("empleados", string.Join("\n", args.Skip(3)), 0, out errores, ref propietario);
            // A count of -1 reads every record, and a null command text filters none out.
            Console.WriteLine(servidor.AS_GetRecords("empleados", -1, out registros, 0, null, ref parametros, ref propietario));
            Console.WriteLine("Registros: " + registros);
            Console.WriteLine("Fecha del servidor: " + servidor.BuscarFechaServidor());
            servidor.Dispose();
            return 0;
        }
    }
}
