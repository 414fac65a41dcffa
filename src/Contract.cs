/*
 * A WCF service contract with three text-based operations; CheckUser returns a CheckResult holding
 * a validity flag and a context string.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Contract
{
    /// <summary>
    /// Only DataMember-marked properties are serialized, so the private fields travel solely
    /// through IsValid and Context.
    /// </summary>
    [DataContract]
    public class CheckResult
    {
        private bool fvalid;
        private string fcontext;

        [DataMember]
        public bool IsValid { get => fvalid; set => fvalid = value; }

        [DataMember]
        public String Context { get => fcontext; set => fcontext = value; }
    }

    /// <summary>
    /// Clients match the contract by this Name and Namespace, not by the C# interface name.
    /// </summary>
    [ServiceContract(Name = "HandRegister", Namespace = "net.tcp://register.example")]
    public interface IContract
    {
        [OperationContract(Name = "CheckUser")]
        CheckResult CheckUser(string name);

        /// <summary>
        /// Not marked IsOneWay, so callers still wait for the service's reply despite the void
        /// return.
        /// </summary>
        [OperationContract(Name = "Upload")]
        void Upload(string text);

        [OperationContract(Name = "GetValid")]
        string GetValid(string args);
    }
}
