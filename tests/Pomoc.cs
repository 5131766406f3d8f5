/*
 * Shared helpers that run every test on one dedicated STA thread and let tests drive WinForms
 * windows without a real user. ZOknem queues the test onto that thread, shows the preview window
 * and hands back any failure with its original stack. Pole reads designer fields through
 * reflection; Klawisz and Skanuj feed key messages through Control.ProcessKeyMessage; Czekaj polls
 * a condition while pumping messages. Odpowiadaj uses a UI-thread timer to answer windows that the
 * code under test opens, including modal ones. Tests run one at a time because they share this
 * thread, the data files and static state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SelroTro.PodgladArtykulu;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.Testy
{
    static class Pomoc
    {
        /// <summary>
        /// Designer fields are private, so the lookup includes non-public members. GetField does
        /// not return private fields declared in a base class.
        /// </summary>
        const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The data files (KodyKreskowe.txt, DostawcyOnLine.txt) in this folder are rewritten by
        /// some tests and restored afterwards.
        /// </summary>
        public static readonly string Dane = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane");

        // Jeden wątek UI na wszystkie testy, jak w programie (Mono wysyła zakończenia BackgroundWorkera do pierwszego).
        static readonly BlockingCollection<Action> kolejka = new BlockingCollection<Action>();

        static Pomoc()
        {
            // The thread takes queued actions one by one, forever. IsBackground lets the test
            // process exit while the thread is still waiting on the queue.
            var watek = new Thread(() =>
            {
                // Nothing calls Application.Run on this thread, so the WinForms context is
                // installed by hand before any form exists. Work posted back to it runs when
                // Czekaj, or a modal loop, pumps messages.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var akcja in kolejka.GetConsumingEnumerable())
                    akcja();
            }) { IsBackground = true };
            // WinForms windows and dialogs need a single-threaded apartment, and the apartment
            // must be set before the thread starts.
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
        }

        // Okno tak jak w Program.Main, na wątku UI; test, który zawiśnie, pada po 60 s.
        public static void ZOknem(Action<FmPodgladArtykulu> test)
        {
            ExceptionDispatchInfo blad = null;
            var koniec = new ManualResetEventSlim();
            kolejka.Add(() =>
            {
                try
                {
                    // Show followed by one DoEvents lets the form's load and show handling run
                    // before the test touches its fields.
                    using (var fm = new FmPodgladArtykulu(null))
                    {
                        fm.Show();
                        Application.DoEvents();
                        test(fm);
                    }
                }
                catch (Exception ex)
                {
                    // Klawisz and the OnClick call in KatalogTesty go through reflection, which
                    // wraps failures in TargetInvocationException. The inner exception is kept so
                    // that the real assertion or error is reported.
                    blad = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                }
                finally
                {
                    // Set runs in finally, so the waiting test thread wakes up whether the test
                    // passed or failed.
                    koniec.Set();
                }
            });
            // After a timeout the UI thread is still stuck in this test. Every later test is
            // queued behind it, so those tests time out too.
            Assert.True(koniec.Wait(60000), "test zawisł");
            blad?.Throw();
        }

        // Kontrolka z fokusem, w głąb kontenerów.
        public static Control Aktywna(ContainerControl okno)
        {
            var aktywna = okno.ActiveControl;
            // Recurses while the focused control is itself a ContainerControl with its own focused
            // child. For a UserControl whose text box has focus, this returns the text box, not
            // the UserControl.
            return aktywna is ContainerControl kontener && kontener.ActiveControl != null ? Aktywna(kontener) : aktywna;
        }

        public static T Pole<T>(object obj, string nazwa)
        {
            // An unknown name makes GetField return null, and the following GetValue then throws
            // NullReferenceException.
            return (T)obj.GetType().GetField(nazwa, Wszystkie).GetValue(obj);
        }

        // Klawisz tak, jak kontrolka dostaje go z pętli komunikatów: WM_KEYDOWN (0x100) albo WM_CHAR (0x102).
        public static void Klawisz(Control kontrolka, int komunikat, int kod)
        {
            // The key or character code goes in wParam. ProcessKeyMessage first offers the message
            // to the parent's key preview, which is how the KeyPreview form sees it, and then to
            // the control's own key events.
            var m = Message.Create(kontrolka.Handle, komunikat, (IntPtr)kod, IntPtr.Zero);
            typeof(Control).GetMethod("ProcessKeyMessage", Wszystkie).Invoke(kontrolka, new object[] { m });
        }

        public static void Skanuj(FmPodgladArtykulu fm, string kod)
        {
            // Each character is sent as WM_CHAR (0x102), followed by a carriage return, as a
            // scanner does. An empty code therefore sends only the carriage return.
            foreach (var znak in kod + "\r")
                Klawisz(Pole<TextBox>(fm, "edKodKreskowy"), 0x102, znak);
        }

        public static string Tekst(FmPodgladArtykulu fm, string etykieta)
        {
            return Pole<Control>(fm, etykieta).Text;
        }

        public static string[][] Wiersze(ListView lista)
        {
            // SubItems[0] holds the item's own text, so each row lists the first column followed
            // by the others.
            return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        public static void Czekaj(Func<bool> warunek)
        {
            var czas = Stopwatch.StartNew();
            // Each pass pumps messages and then sleeps 20 ms. The 15 s limit lies well within the
            // 60 s that ZOknem allows for the whole test.
            while (!warunek())
            {
                Assert.True(czas.ElapsedMilliseconds < 15000, "nie doczekano się");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Timer wątku UI odpowiada kolejnym oknom, które się otworzą (też modalnym), po jednej odpowiedzi na okno.
        public static void Odpowiadaj(params Action<Form>[] odpowiedzi)
        {
            // Windows that are already open, including the preview window itself, are marked as
            // handled so only windows that open later get answers.
            var obsluzone = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var kolejka = new Queue<Action<Form>>(odpowiedzi);
            // A WinForms timer ticks on the UI thread, and it keeps ticking while a modal dialog
            // runs its own message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Hidden forms are skipped until they become visible, so a window gets its answer
                // only once it is shown.
                var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !obsluzone.Contains(f));
                if (okno == null)
                    return;
                obsluzone.Add(okno);
                // The timer is disposed before the last answer runs, so no tick can follow the
                // final answer.
                if (kolejka.Count == 1)
                    timer.Dispose();
                kolejka.Dequeue()(okno);
            };
            timer.Start();
        }

        public static Action<Form> Komunikat(DialogResult odpowiedz, List<string> teksty = null)
        {
            return okno =>
            {
                // The message text is read from the msgbox_text field of the message-box form.
                // Setting DialogResult closes a modal form with that result.
                teksty?.Add(Pole<string>(okno, "msgbox_text"));
                okno.DialogResult = odpowiedz;
            };
        }

        // W liście artykułów: zaznacza artykuł o kodzie i wybiera go klawiszem Enter.
        public static Action<Form> WybierzArtykul(string prefiksIndeks)
        {
            return okno =>
            {
                var lista = Pole<ListView>(okno, "clvArtykuly");
                // Single throws unless exactly one row has this prefix-and-index text.
                lista.Items.Cast<ListViewItem>().Single(i => i.Text == prefiksIndeks).Selected = true;
                var m = Message.Create(lista.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                // Enter goes through PreProcessMessage, the path a key takes before normal
                // dispatch, so the list's key handling sees it with the row already selected.
                lista.PreProcessMessage(ref m);
            };
        }
    }
}
