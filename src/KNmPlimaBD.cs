namespace KNmPlimaBD {
    using System;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.GuidAttribute("F24BD125-5E63-48EE-93E8-8AD9554625AF")]
    [System.Runtime.InteropServices.ProgIdAttribute("KNmPlimaBD.KNmPlima")]
    public class KNmPlima : KNmPlimaBD.IKNmPlima, Midas.IAppServer, System.IDisposable {
        
        private string Message = "El tiempo de inactividad ha sido superado, por favor ingrese nuevamente";
        
        private KNmPlimaBD.ServiceReference.IKNmPlimaWCF com;
        
        private object g_data_in;
        
        private object g_data_out;
        
        private string g_Txterror;
        
        private string g_valueA;
        
        private string g_valueB;
        
        public KNmPlima() {
        }
        
        private void InicializaServer() {
            this.Set_Appserver(this.g_valueA, this.g_valueB);
            if ((this.ProgramLogin(this.g_data_in, out this.g_data_out, out this.g_Txterror) == 1)) {
                throw new System.Runtime.InteropServices.COMException(this.g_Txterror);
            }
        }
        
        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData) {
            try {
                object o = this.com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);
                if ((o == null)) {
                    return System.DBNull.Value;
                }
                else {
                    return o;
                }
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                object o = this.com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);
                if ((o == null)) {
                    return System.DBNull.Value;
                }
                else {
                    return o;
                }
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object Params, ref object OwnerData) {
            if ((CommandText == null)) {
                CommandText = "";
            }
            if ((Params is DBNull)) {
                Params = "";
            }
            object[] ParamsArray;
            if (((Params is object[]) 
                        && (!(Params is DBNull)))) {
                ParamsArray = ((object[])(Params));
            }
            else {
                ParamsArray = new object[] { Params };
            }
            try {
                object f = this.com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArray, ref OwnerData);
                Params = "";
                return f;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                object f = this.com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArray, ref OwnerData);
                Params = "";
                return f;
            }
            catch (System.TimeoutException) {
                this.InicializaServer();
                object f = this.com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref ParamsArray, ref OwnerData);
                Params = "";
                return f;
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public object AS_DataRequest(string ProviderName, object Data) {
            object[] DataArray = (!(Data is DBNull)) 
                        ? ((object[])(Data)) 
                        : new object[] { "" };
            try {
                return this.com.AS_DataRequest(ProviderName, DataArray);
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                return this.com.AS_DataRequest(ProviderName, DataArray);
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public object AS_GetProviderNames() {
            try {
                return this.com.AS_GetProviderNames();
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                return this.com.AS_GetProviderNames();
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public object AS_GetParams(string ProviderName, ref object OwnerData) {
            try {
                return this.com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                return this.com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData) {
            try {
                return this.com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                return this.com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData) {
            try {
                this.com.AS_Execute(ProviderName, CommandText, ref Params, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(CommunicationExceptionErr.Message);
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }

        public void Set_Appserver(string valueA, string valueB) {
            this.g_valueA = valueA;
            this.g_valueB = valueB;
            this.com = new KactusDiscovery.ServiceWrapper<KNmPlimaBD.ServiceReference.IKNmPlimaWCF>(valueA, valueB).Channel;
        }
        
        private void OnChannelFaulted(object sender, EventArgs e) {
        }
        
        public int ProgramLogin(
                    object p_data_in, 
                    out object p_data_out, 
                    out string p_txtError) {
            try {
                this.g_data_in = p_data_in;
                object[] DataOut;
                int RetornoLogin = this.com.ProgramLogin(((object[])(p_data_in)), out DataOut, out p_txtError);
                p_data_out = DataOut;
                return RetornoLogin;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                p_data_out = 0;
                p_txtError = CommunicationExceptionErr.Message;
                return 0;
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                p_data_out = 0;
                p_txtError = TimeoutExceptionErr.Message;
                return 0;
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException(Err.Message);
            }
        }
        
        public int Generic(object pDataIN, out object pDataOUT) {
            object[] DataIn = (pDataIN is DBNull) 
                        ? new object[] { "" } 
                        : ((object[])(pDataIN));
            try {
                object[] DataOut;
                int RetornoGeneric = this.com.Generic(DataIn, out DataOut);
                pDataOUT = DataOut;
                return RetornoGeneric;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + Message));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + Message));
            }
            catch (Exception Err) {
                throw new System.Runtime.InteropServices.COMException((Err.GetType().FullName + Err.Message));
            }
        }
        
        public System.DateTime BuscarFechaServidor() {
            try {
                return this.com.BuscarFechaServidor();
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public void ActualizarSalidas(string pStCodProg) {
            try {
                this.com.ActualizarSalidas(pStCodProg);
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public void BuscarPathProgramaArreglo(
                    object pArrPrograma, 
                    string pStParams, 
                    string pStTipUsua, 
                    string pStCodUsua, 
                    out object pDataOUT) {
            try {
                object[] DataOut;
                this.com.BuscarPathProgramaArreglo(((object[])(pArrPrograma)), pStParams, pStTipUsua, pStCodUsua, out DataOut);
                pDataOUT = DataOut;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public int GenerarRMT(object pDataIN) {
            try {
                return this.com.GenerarRMT(((object[])(pDataIN)));
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public void AsignaEmpresa(object pDataIN) {
            try {
                this.com.AsignaEmpresa(((object[])(pDataIN)));
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException CommunicationExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((CommunicationExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError) {
            try {
                object[] DataOut;
                int RetornoEjecutarSQL = this.com.EjecutarSQL(((object[])(pDataIN)), out DataOut, out pStError);
                pDataOUT = DataOut;
                return RetornoEjecutarSQL;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                object[] DataOut;
                int RetornoEjecutarSQL = this.com.EjecutarSQL(((object[])(pDataIN)), out DataOut, out pStError);
                pDataOUT = DataOut;
                return RetornoEjecutarSQL;
            }
            catch (System.TimeoutException TimeoutExceptionErr) {
                throw new System.Runtime.InteropServices.COMException((TimeoutExceptionErr.GetType().FullName + ("  " + Message)));
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }
        
        public int Procesar(object pDataIn, out object pDataOut, out string pStError) {
            try {
                object[] DataOut;
                int RetornoProcesar = this.com.Procesar(((object[])(pDataIn)), out DataOut, out pStError);
                pDataOut = DataOut;
                return RetornoProcesar;
            }
            catch (System.ServiceModel.FaultException faultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(faultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException communicationExceptionErr) {
                pDataOut = 0;
                pStError = communicationExceptionErr.Message;
                return 0;
            }
            catch (System.TimeoutException timeoutExceptionErr) {
                pDataOut = 0;
                pStError = timeoutExceptionErr.Message;
                return 0;
            }
            catch (Exception ex) {
                throw new System.Runtime.InteropServices.COMException((ex.GetType().FullName + ("  " + ex.Message)));
            }
        }

        public int Progreso(object pDataIn, out object pDataOut, out string pStError) {
            try {
                object[] DataOut;
                int RetornoProgreso = this.com.Progreso(((object[])(pDataIn)), out DataOut, out pStError);
                pDataOut = DataOut;
                return RetornoProgreso;
            }
            catch (System.ServiceModel.FaultException FaultExceptionErr) {
                throw new System.Runtime.InteropServices.COMException(FaultExceptionErr.Message);
            }
            catch (System.ServiceModel.CommunicationException) {
                this.InicializaServer();
                object[] DataOut;
                int RetornoProgreso = this.com.Progreso(((object[])(pDataIn)), out DataOut, out pStError);
                pDataOut = DataOut;
                return RetornoProgreso;
            }
            catch (System.TimeoutException) {
                this.InicializaServer();
                object[] DataOut;
                int RetornoProgreso = this.com.Progreso(((object[])(pDataIn)), out DataOut, out pStError);
                pDataOut = DataOut;
                return RetornoProgreso;
            }
            catch (Exception Ex) {
                throw new System.Runtime.InteropServices.COMException((Ex.GetType().FullName + ("  " + Ex.Message)));
            }
        }

        public void Dispose() {
            if ((this.com != null)) {
                if ((((System.ServiceModel.IClientChannel)(this.com)).State == System.ServiceModel.CommunicationState.Faulted)) {
                    ((System.ServiceModel.IClientChannel)(this.com)).Abort();
                }
                else {
                    ((System.ServiceModel.ICommunicationObject)(this.com)).Close();
                }
            }
        }
    }
}
namespace KNmPlimaBD.ServiceReference {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://kactus", ConfigurationName="ServiceReference.IKNmPlimaWCF", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IKNmPlimaWCF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_ApplyUpdates", ReplyAction="http://kactus/IKNmPlimaWCF/AS_ApplyUpdatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_GetRecords", ReplyAction="http://kactus/IKNmPlimaWCF/AS_GetRecordsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_DataRequest", ReplyAction="http://kactus/IKNmPlimaWCF/AS_DataRequestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_DataRequest(string ProviderName, object[] Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_GetProviderNames", ReplyAction="http://kactus/IKNmPlimaWCF/AS_GetProviderNamesResponse")]
        object AS_GetProviderNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_GetParams", ReplyAction="http://kactus/IKNmPlimaWCF/AS_GetParamsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_GetParams(string ProviderName, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_RowRequest", ReplyAction="http://kactus/IKNmPlimaWCF/AS_RowRequestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AS_Execute", ReplyAction="http://kactus/IKNmPlimaWCF/AS_ExecuteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/ProgramLogin", ReplyAction="http://kactus/IKNmPlimaWCF/ProgramLoginResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/Generic", ReplyAction="http://kactus/IKNmPlimaWCF/GenericResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int Generic(object[] pDataIN, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/BuscarFechaServidor", ReplyAction="http://kactus/IKNmPlimaWCF/BuscarFechaServidorResponse")]
        System.DateTime BuscarFechaServidor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/ActualizarSalidas", ReplyAction="http://kactus/IKNmPlimaWCF/ActualizarSalidasResponse")]
        void ActualizarSalidas(string pStCodProg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/BuscarPathProgramaArreglo", ReplyAction="http://kactus/IKNmPlimaWCF/BuscarPathProgramaArregloResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/GenerarRMT", ReplyAction="http://kactus/IKNmPlimaWCF/GenerarRMTResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int GenerarRMT(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/AsignaEmpresa", ReplyAction="http://kactus/IKNmPlimaWCF/AsignaEmpresaResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void AsignaEmpresa(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/EjecutarSQL", ReplyAction="http://kactus/IKNmPlimaWCF/EjecutarSQLResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/Procesar", ReplyAction="http://kactus/IKNmPlimaWCF/ProcesarResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmPlimaWCF/Progreso", ReplyAction="http://kactus/IKNmPlimaWCF/ProgresoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError);
    }
}
namespace KNmPlimaBD {
    using System.Runtime.InteropServices;
    using System;
    
    
    [ComVisible(true)]
    [Guid("96A51927-2F15-49C4-A559-73E3CD278839")]
    public interface IKNmPlima {
        
        void Set_Appserver(string valueA, string valueB);
        
        int ProgramLogin(
                    object p_data_in, 
                    out object p_data_out, 
                    out string p_txtError);
        
        int Generic(object pDataIN, out object pDataOUT);
        
        System.DateTime BuscarFechaServidor();
        
        void ActualizarSalidas(string pStCodProg);
        
        void BuscarPathProgramaArreglo(
                    object pArrPrograma, 
                    string pStParams, 
                    string pStTipUsua, 
                    string pStCodUsua, 
                    out object pDataOUT);
        
        int GenerarRMT(object pDataIN);
        
        void AsignaEmpresa(object pDataIN);
        
        int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError);
        
        int Procesar(object pDataIn, out object pDataOut, out string pStError);
        
        int Progreso(object pDataIn, out object pDataOut, out string pStError);
    }
}
