/*
 * Starts the SampleSequence example under mono as a child process for each check and drives it
 * through the JFIFO named pipes, judging results by what the child prints. Sample collects the
 * child's standard output into a buffer under a lock; Shows polls that buffer for text, and
 * RunStatus learns a function's run status by sending numbered events that the event code echoes.
 * Some tests act as the pipe server themselves with NamedPipeServerStream, to see how the client
 * reads an engine reply and how it handles a pool pipe that drops. xUnit builds a new instance,
 * and so a new initialised client, for each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SyvaNex.AlmeLor;
using Xunit;

namespace SyvaNex.Tests
{
    // The sample sequence program (examples/SampleSequence) runs as a child process and is driven
    // through its pipes by the runtime's own client, JFIFO. Function names carry this process id,
    // so runs side by side do not meet.
    public class PipeTests
    {
        static readonly string Id = Process.GetCurrentProcess().Id.ToString();
        readonly JFIFO client = new JFIFO();

        /// <summary>
        /// JFIFO_Initial must run before any other client call.
        /// </summary>
        public PipeTests() { client.JFIFO_Initial("PipeTests"); }

        [Fact]
        public void Starts_From_Arguments_Or_A_Typed_Name_And_Refuses_A_Bad_Count()
        {
            // A power-on index does not make the start a manual one; a typed name does.
            using (var byArgs = new Sample($"\"\" \"-1:ARGS_{Id}:1:1\" 1"))
            using (var typed = new Sample("", $"typed_{Id}"))
            {
                // The start event goes to the function named in the argument list.
                Assert.True(client.JFIFO_Function_Send_Event($"ARGS_{Id}", "start", ""));
                Assert.True(byArgs.Shows("[manual:False]"));
                // The event names the function in upper case although it was typed in lower case.
                Assert.True(client.JFIFO_Function_Send_Event($"TYPED_{Id}", "start", ""));
                Assert.True(typed.Shows("[manual:True]"));
            }
            using (var bad = new Sample("one two"))
            {
                // Ends also requires exit code 0, so the rejected argument list must end the
                // process normally after printing the count message.
                Assert.True(bad.Ends());
                Assert.True(bad.Shows("参数数量:3不匹配"));
            }
        }

        [Fact]
        public void Run_Runs_The_Main_Code_With_Its_Parameter_And_Publishes_The_Status()
        {
            string name = $"RUN_{Id}";
            using (var sample = Sample.Of(name))
            {
                // The pipe accepts a run on a point that does not exist (true), but the run itself
                // ends as SYS_ABORTED.
                Assert.True(client.JFIFO_Function_Run(name, "NO_SUCH_POINT=ON", ""));
                Assert.True(sample.RunStatus(client, name, FUNC_STATUS.SYS_ABORTED));

                // The third argument is passed through to the main code, which prints it as
                // [parents:3&7&].
                Assert.True(client.JFIFO_Function_Run(name, "DO_LAMP_GREEN=ON", "3&7&"));
                Assert.True(sample.Shows("MAIN DO_LAMP_GREEN: OFF -> ON [parents:3&7&]"));
                Assert.True(sample.RunStatus(client, name, FUNC_STATUS.SYS_SUCCESS));

                // A command of exactly one 512-byte chunk, its NUL included, is answered.
                string parents = new string('1', 512 - "<RUN|DO_LAMP_GREEN=OFF|>".Length - 1);
                // "<RUN|DO_LAMP_GREEN=OFF|>" is 24 characters, so parents is 512 - 24 - 1 = 487
                // characters. The call runs on a task, so if it hangs the 10 s wait fails instead
                // of blocking the test.
                var run = Task.Run(() => client.JFIFO_Function_Run(name, "DO_LAMP_GREEN=OFF", parents));
                Assert.True(run.Wait(10000) && run.Result);
            }
        }

        [Fact]
        public void Posted_And_Sent_Events_Reach_The_Event_Code()
        {
            string name = $"EVT_{Id}";
            using (var sample = Sample.Of(name))
            {
                // Both the posted and the sent event must reach the event code, which prints each
                // one's name.
                Assert.True(client.JFIFO_Function_Post_Event(name, "posted-1", ""));
                Assert.True(client.JFIFO_Function_Send_Event(name, "sent-1", ""));
                Assert.True(sample.Shows("EVENT posted-1 ["));
                Assert.True(sample.Shows("EVENT sent-1 ["));
            }
        }

        [Fact]
        public void Pool_Replies_With_The_Pool_Code_Answer()
        {
            string name = $"POOL_{Id}";
            using (var sample = Sample.Of(name))
            {
                // A client that connects and goes away without a word leaves both pipes serving.
                foreach (string pipe in new[] { name, $"{name}[0]" })
                    using (var gone = new NamedPipeClientStream(".", "JFIFO_" + pipe, PipeDirection.InOut))
                        gone.Connect(10000);
                // Wait still succeeds after the silent clients, so the main pipe went back to
                // serving.
                Assert.True(client.JFIFO_Function_Wait(name, "", ""));
                // Pool requests go to the "[0]" pipe of the function, the second one the silent
                // clients touched.
                Assert.True(client.JFIFO_Function_Pool(name, "SI_LOT_ID", "", out string lot, 1));
                Assert.Equal("LOT0001", lot);
                Assert.True(client.JFIFO_Function_Pool(name, "SI_RECIPE_NAME", "", out string recipe, 1));
                Assert.Equal("DEFAULT", recipe);

                // A request of exactly one 512-byte chunk, its NUL included, is answered.
                string parents = new string('1', 512 - "<POOL|SI_LOT_ID|>".Length - 1);
                // "<POOL|SI_LOT_ID|>" is 17 characters, so parents is 512 - 17 - 1 = 494
                // characters.
                var pool = Task.Run(() => client.JFIFO_Function_Pool(name, "SI_LOT_ID", parents, out _, 1));
                Assert.True(pool.Wait(10000) && pool.Result);
                // Values longer than a chunk, of exactly a chunk and not in ASCII come back whole.
                foreach (string value in new[] { new string('R', 600), new string('R', 510), "配方-A" })
                {
                    // The value is set by a run command, and its printed "-> value [" confirms it
                    // has been stored before the pool reads it.
                    Assert.True(client.JFIFO_Function_Run(name, "SI_RECIPE_NAME=" + value, ""));
                    Assert.True(sample.Shows($"-> {value} ["));
                    // 600 characters exceed one chunk, and "配方-A" has more UTF-8 bytes than
                    // characters; each must come back equal to what was set.
                    var answer = Task.Run(() => { client.JFIFO_Function_Pool(name, "SI_RECIPE_NAME", "", out string read, 1); return read; });
                    Assert.True(answer.Wait(10000));
                    Assert.Equal(value, answer.Result);
                }
            }
        }

        [Fact]
        public void Client_Reads_An_Engine_Reply_And_Fails_Cleanly_When_A_Pool_Pipe_Drops()
        {
            // The test is the engine server under the fixed pipe name the client connects to.
            using (var engine = new NamedPipeServerStream("JFIFO_STARTUP_ENGINE_G", PipeDirection.InOut))
            {
                byte[] reply = Encoding.UTF8.GetBytes("<A|1>");
                // The server reads one 512-byte request and writes "<A|1>"; the final read blocks
                // until the client writes again or closes, keeping the pipe open while the reply
                // is read.
                Task.Run(() => { engine.WaitForConnection(); engine.Read(new byte[512], 0, 512); engine.Write(reply, 0, reply.Length); engine.Read(new byte[8], 0, 8); });
                Assert.True(client.JFIFO_Engine_Read_G("H", "P", "T", 1, "X", out string read, 512));
                // The angle brackets framing the reply are removed.
                Assert.Equal("A|1", read);
            }

            // The server takes the request and goes away; the second call finds the channel free.
            for (int i = 0; i < 2; i++)
                using (var gone = new NamedPipeServerStream($"JFIFO_DROP_{Id}[0]", PipeDirection.InOut))
                {
                    // This server reads the request and disconnects without replying.
                    Task.Run(() => { gone.WaitForConnection(); gone.Read(new byte[512], 0, 512); gone.Disconnect(); });
                    // The pool goes to the "[0]" pipe of DROP_id and must return false within 10 s
                    // in both rounds.
                    var pool = Task.Run(() => client.JFIFO_Function_Pool($"DROP_{Id}", "SI_LOT_ID", "", out _, 1));
                    Assert.True(pool.Wait(10000));
                    Assert.False(pool.Result);
                }
        }

        [Fact]
        public void Upload_Download_Reload_And_Exit()
        {
            string name = $"UPLD_{Id}", other = $"RELD_{Id}";
            using (var sample = Sample.Of(name))
            {
                // Upload stores a non-ASCII value, and Dnload on a task must read it back
                // unchanged.
                Assert.True(client.JFIFO_Function_Upload(name, "配方-B", ""));
                string value = null;
                var dnload = Task.Run(() => client.JFIFO_Function_Dnload(name, "", "", out value, 512));
                Assert.True(dnload.Wait(10000) && dnload.Result);
                Assert.Equal("配方-B", value);

                // The list names this function and a disabled one before the new one.
                Assert.True(client.JFIFO_Function_Reload(name, $"-1:{name}:1:1,-1:OFF_{Id}:0:1,-1:{other}:1:1", ""));
                // A pool answer from the newly listed function shows that Reload started it.
                Assert.True(client.JFIFO_Function_Pool(other, "SI_LOT_ID", "", out string lot, 1));
                Assert.Equal("LOT0001", lot);

                // Exit must make the child end with exit code 0.
                Assert.True(client.JFIFO_Function_Exit(name, "", ""));
                Assert.True(sample.Ends());
            }
        }

        // mono SampleSequence.exe with the given arguments (and a typed line); disposing kills it.
        sealed class Sample : IDisposable
        {
            /// <summary>
            /// One child process per Sample; it is killed, if still running, and disposed in
            /// Dispose.
            /// </summary>
            readonly Process process = new Process();
            /// <summary>
            /// Every output line so far, appended from the reader thread and read by Shows, both
            /// under a lock on this builder.
            /// </summary>
            readonly StringBuilder output = new StringBuilder();
            /// <summary>
            /// Probe counter, so every event name RunStatus sends is new and cannot match output
            /// from an earlier probe.
            /// </summary>
            int checks;

            /// <summary>
            /// The usual argument list for a single named function.
            /// </summary>
            public static Sample Of(string function) => new Sample($"\"\" \"-1:{function}:1:1\" 0");

            public Sample(string arguments, string typed = null)
            {
                // Trailing separators are trimmed so that GetDirectoryName returns the parent
                // folder: for a bin of .../bin/Debug/net48 the root lies five levels up and config
                // is "Debug", while with a trailing slash config would come out as "net48".
                string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                string root = Path.GetFullPath(Path.Combine(bin, "../../../../.."));
                string config = Path.GetFileName(Path.GetDirectoryName(bin));
                // The executable path is quoted, so a root containing spaces stays one argument.
                process.StartInfo = new ProcessStartInfo("mono",
                    $"\"{Path.Combine(root, "examples/SampleSequence/bin", config, "net48/SampleSequence.exe")}\" {arguments}")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8,
                };
                // Lines arrive on another thread, hence the lock; the end-of-stream call has null
                // Data and adds an empty line.
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.Start();
                // Reading starts only after Start, as asynchronous reads require.
                process.BeginOutputReadLine();
                // A typed name goes to standard input as a line after the child has started.
                if (typed != null)
                    process.StandardInput.WriteLine(typed);
            }

            /// <summary>
            /// Polls every 20 ms and checks before testing the time, so a limit of 0 still checks
            /// once. It matches anywhere in the output so far, earlier text included.
            /// </summary>
            public bool Shows(string text, int milliseconds = 10000)
            {
                for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(20))
                {
                    lock (output)
                        if (output.ToString().Contains(text))
                            return true;
                    if (watch.ElapsedMilliseconds > milliseconds)
                        return false;
                }
            }

            // Sends events until the event code prints the wanted run status.
            public bool RunStatus(JFIFO client, string function, FUNC_STATUS status)
            {
                // Probes for up to 10 s, 20 ms apart, until the wanted status shows.
                for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 10000; Thread.Sleep(20))
                {
                    string check = $"check-{++checks}";
                    // A failed send, or an event that never prints, ends the wait with false at
                    // once.
                    if (!client.JFIFO_Function_Send_Event(function, check, "") || !Shows($"EVENT {check} ["))
                        return false;
                    // The status is printed on the same line as the event, which is already in the
                    // buffer, so one check with no wait decides it; any other status leads to a
                    // new probe.
                    if (Shows($"EVENT {check} [run status:{status}]", 0))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// False when the child has not exited within 10 s or exited with a non-zero code.
            /// </summary>
            public bool Ends() => process.WaitForExit(10000) && process.ExitCode == 0;

            public void Dispose()
            {
                try
                {
                    // The child is killed only if still running; the process object is disposed
                    // either way.
                    if (!process.HasExited)
                        process.Kill();
                }
                finally
                {
                    process.Dispose();
                }
            }
        }
    }
}
