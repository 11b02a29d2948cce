/*
 * Tests the module two ways: directly, by initialising a fresh instance and calling its helpers,
 * and end to end, by feeding text to the example host and comparing what it writes. RunExample
 * swaps the console's input, output and error for in-memory text, then runs the host's entry
 * point, which builds and drives its own module, so none of that output comes from the module
 * field.
 */
using System;
using System.IO;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using UserModule_BG_UMV_HA41;
using Xunit;

// The jobs of ../shared/JOBS.md, through the module as the example host creates, starts and drives it.
public class ModuleTests
{
    /// <summary>
    /// xUnit makes a new ModuleTests for each test, so each test starts with its own uninitialised
    /// module.
    /// </summary>
    private readonly UserModuleClass_BG_UMV_HA41 module = new UserModuleClass_BG_UMV_HA41("HA41", "1", CrestronStringEncoding.eEncodingASCII);

    // Runs the example host on the given lines; answers what it wrote to standard output and standard error.
    private static (string output, string error) RunExample(string input)
    {
        var output = new StringWriter();
        var error = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Console.SetError(error);
        // Returns once the host's read loop reaches the end of the given text, where ReadLine
        // answers null.
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new string[0] });
        return (output.ToString(), error.ToString());
    }

    [Fact]
    public void StartRegistersTheInputsTheOutputAndNvram()
    {
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();

        Assert.Equal(new uint[] { 0, 1 }, module.m_DigitalInputList.Keys);
        Assert.Equal(new uint[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, module.m_AnalogInputList.Keys);
        Assert.Equal(new uint[] { 0 }, module.m_StringOutputList.Keys);
        Assert.IsType<UserModuleClass_BG_UMV_HA41.SplusNVRAM>(module.NVRAM);
        // Empty input ends the host's loop at once, so nothing reaches either stream.
        Assert.Equal(("", ""), RunExample(""));
    }

    [Theory]
    [InlineData("REBOOT", "#REBOOT\r\n")]
    [InlineData("FACTORY_RESET", "#FACTORY_RESET\r\n")]
    [InlineData("SET_VIDEO_ROUTING_A 2", "#SET_AV 2 TO A\r\n")]
    [InlineData("SET_VIDEO_ROUTING_B 12", "#SET_AV 1 TO B\r\n")] // a STRING of 1 character keeps the first digit
    [InlineData("SET_VIDEO_ROUTING_C 3", "#SET_AV 3 TO C\r\n")]
    [InlineData("SET_VIDEO_ROUTING_D 4", "#SET_AV 4 TO D\r\n")]
    [InlineData("SET_LAYOUT 12", "#SET_MV_MODE 12\r\n")]
    [InlineData("SET_AUDIO_MIX 1", "#SET_AUDIO_MIX 1\r\n")]
    [InlineData("SET_AUDIO_MUTE 0", "#SET_AUDIO_MUTE 0\r\n")]
    [InlineData("SET_AUDIO_SRC 2", "#SET_AUDIO_SRC 2\r\n")]
    [InlineData("SET_OUTPUT_RESOLUTION 4", "#SET_OUTPUT_RES 4\r\n")]
    public void EachInputSendsItsCommandOnTx(string line, string expected)
    {
        // The host passes TX$ to Console.Write, so the only line ending expected is the \r\n the
        // module puts on each command.
        Assert.Equal((expected, ""), RunExample(line + "\n"));
    }

    [Fact]
    public void AnUnknownNameGetsOneLineOnStandardErrorAndTheNextLinesAreRead()
    {
        var (output, error) = RunExample("SET_VOLUME 3\nREBOOT\n");

        Assert.Equal("#REBOOT\r\n", output);
        // The host reports with WriteLine, hence Environment.NewLine, and then goes on to the
        // REBOOT line.
        Assert.Equal("unknown input or value: SET_VOLUME 3" + Environment.NewLine, error);
    }

    [Fact]
    public void HelpersAnswerOneOrZero()
    {
        Assert.Equal(1, module.IsNull(null));
        Assert.Equal(0, module.IsNull(module));

        var signal = new UserModuleClass_BG_UMV_HA41.__CEvent__();
        // These helpers answer 1 for true and 0 for false: Wait(0) gives 0 before Set, 1 after it,
        // and 0 again after Reset.
        Assert.Equal(0, signal.Wait(0));
        Assert.Equal(1, signal.Set());
        Assert.Equal(1, signal.Wait(0));
        signal.Set();
        Assert.Equal(1, signal.Reset());
        Assert.Equal(0, signal.Wait(0));
        signal.Close();

        var mutex = new UserModuleClass_BG_UMV_HA41.__CMutex__();
        Assert.Equal(1, mutex.WaitForMutex());
        mutex.ReleaseMutex();
        mutex.Close();
    }
}
