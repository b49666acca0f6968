/*
 * Checks the three driver builders. Each should load its object from the named driver library when
 * run from the output folder, and the payments builder should hand out a new object per call. Each
 * should throw a plain Exception with its own message when its library is absent, and the gate
 * builder also when the library holds no implementing type. Failure tests run inside a fresh empty
 * temporary folder that is made current and removed afterwards.
 */
using System;
using System.IO;
using Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer;
using Legend.Win.DeviceHandling.Plugins.OciusWindowless;
using Legend.Win.DeviceHandling.Plugins.Paxton;
using Xunit;

namespace Legend.Win.DeviceHandling.Plugins.Tests
{
    // The builders load from the current directory, so every test that relies on it stays in this
    // class, which xunit never runs beside itself.
    public class BuilderTests
    {
        private static void InEmptyFolder(Action<string> action)
        {
            var previous = Directory.GetCurrentDirectory();
            var folder = Directory.CreateTempSubdirectory().FullName;

            try
            {
                Directory.SetCurrentDirectory(folder);
                action(folder);
            }
            finally
            {
                // The previous directory is restored before the delete, since Windows refuses to
                // remove a folder that is still the process's current directory. The recursive
                // delete also clears any file the action copied in.
                Directory.SetCurrentDirectory(previous);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void GetTillDrawerLoadsDriverLibrary()
        {
            // Set explicitly because the runner's starting directory need not be the output folder
            // holding the driver libraries.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            var drawer = APGUSBTillDrawerBuilder.GetTillDrawer();

            // The assembly name shows that the object came from the driver library itself.
            Assert.Equal("Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer", drawer.GetType().Assembly.GetName().Name);
        }

        [Fact]
        public void GetOciusWindowlessLoadsNewDriverEachCall()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            var payments = OciusWindowlessBuilder.GetOciusWindowless();

            Assert.Equal("Legend.Win.DeviceHandling.Plugins.OciusWindowless", payments.GetType().Assembly.GetName().Name);
            Assert.NotSame(payments, OciusWindowlessBuilder.GetOciusWindowless());
        }

        [Fact]
        public void GetPaxtonLoadsDriverLibrary()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            var gates = PaxtonBuilder.GetPaxton();

            Assert.Equal("Legend.Win.DeviceHandling.Plugins.Paxton", gates.GetType().Assembly.GetName().Name);
        }

        [Fact]
        public void BuildersReportMissingDriverLibrary()
        {
            InEmptyFolder(folder =>
            {
                // Throws<Exception> passes only for that exact type, so a derived exception such
                // as FileNotFoundException would fail this test. StartsWith leaves the rest of the
                // message free.
                Assert.StartsWith("Error loading APGUSBTillDrawer Driver",
                    Assert.Throws<Exception>(() => APGUSBTillDrawerBuilder.GetTillDrawer()).Message);
                Assert.StartsWith("Error loading ocius Driver",
                    Assert.Throws<Exception>(() => OciusWindowlessBuilder.GetOciusWindowless()).Message);
                Assert.StartsWith("Error loading Paxton Driver",
                    Assert.Throws<Exception>(() => PaxtonBuilder.GetPaxton()).Message);
            });
        }

        [Fact]
        public void PaxtonBuilderReportsLibraryWithoutImplementingType()
        {
            InEmptyFolder(folder =>
            {
                // A real assembly under the gate library's file name loads without error but, as
                // the exact message check expects, offers no IPaxton implementation.
                File.Copy(typeof(Utils).Assembly.Location,
                    Path.Combine(folder, "Legend.Win.DeviceHandling.Plugins.Paxton.dll"));

                Assert.Equal("Unable to find IPaxton",
                    Assert.Throws<Exception>(() => PaxtonBuilder.GetPaxton()).Message);
            });
        }
    }
}
