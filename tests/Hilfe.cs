using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Shared steps of the tests: the data folder, the main window's run, private handlers.</summary>
    static class Hilfe
    {
        /// <summary>The program's data root as the code names it (a folder of that name in the working directory here).</summary>
        public const string Daten = @"C:\obmeno-pilot-data";
        public static readonly string ParameterDatei = Path.Combine(@"C:\obmeno-pilot-data\OBMENO-VP", "Parameter.xml");

        /// <summary>Removes the program's files: under Mono every C:\... path is a file or folder of that literal name here.</summary>
        public static void DatenLeeren()
        {
            foreach (string ordner in Directory.GetDirectories(".", "C:*"))
                Directory.Delete(ordner, true);
            foreach (string datei in Directory.GetFiles(".", "C:*"))
                File.Delete(datei);
        }

        /// <summary>
        /// Runs the form as Program does, closes (or hands to andereFenster) every other window that opens and,
        /// once the form shows, runs the step and closes the form. Gives the types of the windows it closed.
        /// </summary>
        public static List<Type> Starten(Form haupt, Action schritt = null, Action<Form> andereFenster = null)
        {
            var geschlossen = new List<Type>();
            Exception fehler = null;
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var andere = Application.OpenForms.Cast<Form>().Where(f => f != haupt && f.Visible).ToList();
                if (andere.Count > 0 || !haupt.Visible)
                {
                    andere.ForEach(f => { geschlossen.Add(f.GetType()); (andereFenster ?? (x => x.Close()))(f); });
                    return;
                }
                timer.Stop();
                try
                {
                    schritt?.Invoke();
                }
                catch (Exception ex)
                {
                    fehler = ex;
                }
                haupt.Close();
            };
            timer.Start();
            Application.Run(haupt);
            timer.Dispose();
            if (fehler != null)
                throw new Exception("step failed", fehler);
            return geschlossen;
        }

        /// <summary>Calls a private handler or method of the object as the program's event would.</summary>
        public static object Aufrufen(object ziel, string methode, params object[] argumente)
        {
            try
            {
                return ziel.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(ziel, argumente);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>While the code runs, the first shown window of type T gets the step (it answers a dialog).</summary>
        public static void MitDialog<T>(Action<T> schritt, Action code) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                schritt(dialog);
            };
            timer.Start();
            try
            {
                code();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static T Feld<T>(object ziel, string name)
        {
            return (T)ziel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(ziel);
        }
    }
}
