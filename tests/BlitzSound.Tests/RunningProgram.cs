using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using BlitzSound.Extensions.Settings;
using BlitzSound.Properties;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("ExitTestsLast", "BlitzSound.Tests")]

/// <summary>
///     The program, started once as Program.Main starts it, on a UI thread of its own. Tests
///     drive it on that thread and wait for what it shows. Scripts that tests put in place of
///     files the program opens write their path to ShellLog.
/// </summary>
internal static class RunningProgram
{
    internal static readonly string ShellLog = Path.Combine(Path.GetTempPath(), "blitzsound-tests-opened.txt");
    internal static readonly AppFlags App;
    internal static readonly AlertForm StartNotice;
    internal static readonly Form Splash;
    internal static readonly Thread UiThread;

    static RunningProgram()
    {
        // Start from the default settings, whatever an earlier run stored.
        foreach (System.Configuration.ApplicationSettingsBase settings in new System.Configuration.ApplicationSettingsBase[] { Settings.Default, Snapshot.Default })
        {
            foreach (PropertyInfo property in settings.GetType().GetProperties())
            {
                var value = property.GetCustomAttribute<System.Configuration.DefaultSettingValueAttribute>();
                if (value != null)
                {
                    property.SetValue(settings, System.ComponentModel.TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value.Value));
                }
            }
        }
        Settings.Default.SS_Upload = false;
        File.Delete(ShellLog);
        UiThread = new Thread(() => typeof(AppFlags).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
        UiThread.SetApartmentState(ApartmentState.STA);
        UiThread.Start();
        Splash = WaitFor(() => Application.OpenForms.OfType<SplashForm>().FirstOrDefault());
        App = WaitFor(() => Application.OpenForms.OfType<AppFlags>().FirstOrDefault(f => f.isReady), 20000);
        StartNotice = WaitFor(() => Application.OpenForms.OfType<AlertForm>().FirstOrDefault());
    }

    internal static T OnUi<T>(Func<T> func)
    {
        return (T)App.Invoke(func);
    }

    internal static void OnUi(Action action)
    {
        App.Invoke(action);
    }

    /// <summary>
    ///     Starts an action that opens a modal window, without waiting for it.
    /// </summary>
    internal static void Later(Action action)
    {
        App.BeginInvoke(new Action(() =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                laterFailure = e;
            }
        }));
    }

    private static Exception laterFailure;

    /// <summary>
    ///     Polls the UI thread until the function gives something other than null or false.
    /// </summary>
    internal static T WaitFor<T>(Func<T> func, int timeoutMs = 15000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
        while (true)
        {
            if (laterFailure != null)
            {
                Exception failure = laterFailure;
                laterFailure = null;
                throw new InvalidOperationException("An action on the UI thread failed", failure);
            }
            T value = App == null ? func() : OnUi(func);
            if (value != null && !value.Equals(false))
            {
                return value;
            }
            if (DateTime.Now > end)
            {
                throw new TimeoutException("Waited in vain; open: " + OnUi(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-")))));
            }
            Thread.Sleep(100);
        }
    }

    internal static T WaitForForm<T>(Func<T, bool> match = null) where T : Form
    {
        return WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => match == null || match(f)));
    }

    /// <summary>
    ///     Answers the message box that is open, as if its button had been pressed.
    /// </summary>
    internal static string Answer(DialogResult result)
    {
        Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
        return OnUi(() =>
        {
            string text = string.Join("\n", box.Controls.Cast<Control>().Select(c => c.Text)) + Get(box, "msgbox_text");
            box.DialogResult = result;
            return text;
        });
    }

    internal static object Get(object target, string name)
    {
        Type type = target.GetType();
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        for (; type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, flags);
            if (field != null)
            {
                return field.GetValue(target);
            }
        }
        return null;
    }

    internal static void Click(object target, string field)
    {
        OnUi(() => ((ToolStripItem)Get(target, field)).PerformClick());
    }

    internal static string[] Opened()
    {
        return File.Exists(ShellLog) ? File.ReadAllLines(ShellLog) : new string[0];
    }
}

public sealed class ExitTestsLast : ITestCollectionOrderer
{
    public System.Collections.Generic.IEnumerable<ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<ITestCollection> collections)
    {
        return collections.OrderBy(c => c.DisplayName.Contains("ExitTests"));
    }
}

/// <summary>
///     The base of the test classes: the program runs before a test sets anything.
/// </summary>
public abstract class ProgramTest
{
    protected ProgramTest()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RunningProgram).TypeHandle);
    }
}
