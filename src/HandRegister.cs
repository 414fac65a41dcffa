/*
 * Hosts one shared instance over net.tcp that stores uploaded lines keyed by their first word and
 * answers lookups against those keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace Contract
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class HandRegister : IContract
    {
        private Dictionary<string, string> fusers = new Dictionary<string, string>();

        public CheckResult CheckUser(string name) => new CheckResult { IsValid = fusers.TryGetValue(name, out var context), Context = context };

        /// <summary>
        /// "ann likes tea" is stored whole under "ann"; a later line starting with "ann" replaces
        /// it.
        /// </summary>
        public void Upload(string text) => fusers[text.Split(' ')[0]] = text;

        /// <summary>
        /// Keeps only registered words, in input order.
        /// </summary>
        public string GetValid(string args) => string.Join(" ", args.Split(' ').Where(fusers.ContainsKey));

        static void Main(string[] args)
        {
            var host = new ServiceHost(typeof(HandRegister));
            host.AddServiceEndpoint(typeof(IContract), new NetTcpBinding(), args[0]);
            host.Open();
            Console.ReadLine();
        }
    }
}
