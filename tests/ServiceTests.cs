/*
 * Tests the user service two ways. One test calls it in-process to add and list users. The other
 * starts the WCF host executable under mono, reads its address from the host's first output line,
 * and queries it over SOAP. Fresh GUID names keep the checks from matching rows already in the
 * table.
 */
using DORNETEC.Common.Model;
using DORNETEC.Service.WCF;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using Xunit;

namespace DORNETEC.Service.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void AddedUsersAreListedWithTheirIds()
        {
            var service = new CSOAService().Service;
            var names = new[] { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (var name in names)
            {
                service.AddUser(new DTO_USERS { NAME = name });
            }
            var users = service.GetAllUser();
            foreach (var name in names)
            {
                // ID > 0 shows that the listed row got a stored ID, not the unset default of 0.
                Assert.Contains(users, u => u.NAME == name && u.ID > 0);
            }
        }

        [Fact]
        public void StartedProgramAnswersGetAllUsersOverSoap()
        {
            var program = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DORNETEC.Service.WCF.exe"))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            });
            try
            {
                var url = program.StandardOutput.ReadLine();
                // Any text before the address on that line is dropped by keeping everything from
                // the first "http" onward.
                url = url.Substring(url.IndexOf("http"));
                var name = Guid.NewGuid().ToString();
                new CSOAService().Service.AddUser(new DTO_USERS { NAME = name });
                Assert.Contains("GetAllUsers", new WebClient().DownloadString(url + "?wsdl"));
                // This builds a client channel from the ICSOAService contract at the printed
                // address.
                var users = new ChannelFactory<ICSOAService>(new WSHttpBinding(SecurityMode.None), url).CreateChannel().GetAllUsers();
                Assert.Contains(users, u => u.NAME == name && u.ID > 0);
            }
            finally
            {
                // The host is killed even when an assertion fails, so it does not outlive the
                // test.
                program.Kill();
            }
        }
    }
}
