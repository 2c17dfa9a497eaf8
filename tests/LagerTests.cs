/*
 * Turns on a debug registry value, drives one Lager through Open, Begin, Log, Err, End and Close,
 * then removes the value. It then reads the log from a subfolder of the temp folder, deletes it
 * and checks that each call left its line.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Mirilix;
using Xunit;

namespace Mirilix.Tests
{
    public class LagerTests
    {
        [Fact]
        public void OpenBeginLogErrEndCloseWriteTheirLines()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software"))
            {
                // Set before Open and removed after Close, so the whole sequence runs with the
                // value present.
                key.SetValue("Debug", 1);
            }
            // A new GUID per run keeps the file name unique, so no earlier log can satisfy the
            // assertions.
            string name = "LagerTest_" + Guid.NewGuid().ToString("N") + ".log";
            Lager log = new Lager();
            log.Open(name, "Lager Test");
            log.Begin("Tests.Run");
            log.Log(null, "a message");
            log.Err(null, "a failure", new InvalidOperationException("boom"));
            log.End("done");
            log.Close();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software"))
            {
                key.DeleteValue("Debug");
            }

            string file = Path.Combine(Path.Combine(Path.GetTempPath(), "Mirilix Software"), name);
            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("Mirilix Pushbutton PDF(TM)", text);
            Assert.Contains("START EVENT", text);
            Assert.Contains("Product                = Lager Test", text);
            Assert.Contains("Begin...", text);
            Assert.Contains("a message", text);
            // Err writes its message, two spaces, then the exception's message.
            Assert.Contains("a failure  boom", text);
            Assert.Contains("End : Result = done", text);
            Assert.Contains("END EVENT", text);
        }
    }
}
