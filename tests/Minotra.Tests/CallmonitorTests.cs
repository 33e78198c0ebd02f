/*
 * Drives the call monitor against a local TCP listener that plays the router, then checks customer
 * lookup by phone. The listener binds port 0 so the system picks a free port, and Service connects
 * to it on Start. The test writes router lines over the accepted socket and collects
 * OnIncomingCall numbers and OnException errors in blocking queues. It then drops and stops the
 * listener to check that lost and refused connections are reported.
 */
using Minotra.Core.Callmonitor;
using Minotra.Core.Database.Controllers;
using Customer = Minotra.Models.Customer;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Minotra.Tests
{
    public class CallmonitorTests : Fixture
    {
        [Fact]
        public void FritzboxRaisesIncomingCallForRingLinesOnly()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var numbers = new BlockingCollection<string>();
            var service = new Service(new FritzboxParameters { Ip = "127.0.0.1", Port = port });
            service.OnIncomingCall += (s, e) => numbers.Add(e.Number);
            var errors = new BlockingCollection<OnExceptionArgs>();
            service.OnException += (s, e) => errors.Add(e);
            var accept = listener.AcceptTcpClientAsync();
            service.Start();
            Assert.True(accept.Wait(3000));
            using (var router = accept.Result)
            {
                // Only the second line should raise an event: the first is a CALL, and the third
                // RING has one field fewer than the second.
                foreach (string line in new[] { "15.12.26 10:00:00;CALL;0;1;0301111;0309999;SIP0;", "15.12.26 10:00:01;RING;1;0301234;0309999;SIP0;", "15.12.26 10:00:02;RING;2;0305555;0309999;" })
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                    router.GetStream().Write(bytes, 0, bytes.Length);
                    Thread.Sleep(300);
                }
                // The 3000 ms wait allows for the event arriving on another thread; the 500 ms
                // check after it proves no second number was raised.
                Assert.True(numbers.TryTake(out string number, 3000));
                Assert.Equal("0301234", number);
                Assert.False(numbers.TryTake(out number, 500));
            }
            // The router dropping the connection is reported, and Start connects again.
            Assert.True(errors.TryTake(out _, 3000));
            var again = listener.AcceptTcpClientAsync();
            Until(() => { service.Start(); return again.Wait(100); });
            service.Stop();
            listener.Stop();
            // A refused connection is reported, and Stop after it ends quietly.
            Until(() => { service.Start(); return errors.TryTake(out var error, 100) && error.Exception is SocketException; });
            Thread.Sleep(300);
            service.Stop();
            Assert.False(errors.TryTake(out _, 500));
        }

        [Fact]
        public void CustomerIsFoundByLandlineOrMobile()
        {
            var customers = new CustomerController(Db);
            Run(customers.Create(new Customer { Name = "Rossi", Number = 1, Landline = "0301234", Mobile = "0171555" }));
            Assert.Equal("Rossi", Run(customers.CustomerByPhone("0301234")).Name);
            Assert.Equal("Rossi", Run(customers.CustomerByPhone("0171555")).Name);
            Assert.Null(Run(customers.CustomerByPhone("0309999")));
        }
    }
}
