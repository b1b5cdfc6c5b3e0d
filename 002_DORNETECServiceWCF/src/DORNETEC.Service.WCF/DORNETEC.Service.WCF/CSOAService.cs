/*
 * Serves the user list over WCF by filling the `Service` property through MEF with an
 * `IServiceUser` export named "Users". The export is found in the DLLs of the application's base
 * directory while the service is being constructed, and `GetAllUsers` forwards to it.
 */
using DORNETEC.Common.Model;
using DORNETEC.Service.IBLL;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

namespace DORNETEC.Service.WCF
{
    public class CSOAService : ICSOAService
    {
        [Import("Users")]
        public IServiceUser Service { get; set; }

        public CSOAService()
        {
            // Composition runs in the constructor, so `Service` is set before any operation runs;
            // a missing or ambiguous "Users" export makes composition throw.
            this.RegisterAll().ComposeParts(this);
        }

      
        public List<DTO_USERS> GetAllUsers()
        {
            return this.Service.GetAllUser();
        }

        public CompositionContainer RegisterAll()
        {
            var catalog = new AggregateCatalog();

            // Scans every *.dll beside the executable, so the implementing assembly must be
            // deployed there.
            var assemblyCatalog = new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "*.dll");

            catalog.Catalogs.Add(assemblyCatalog);

            return new CompositionContainer(catalog);
        }
    }

}
