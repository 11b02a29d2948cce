using System.Collections.Generic;
using Crestron.Logos.SplusObjects;
using UserModule_BG_UMV_HA41;
using Xunit;

// The module created and initialised as the host does, with what it sends on TX$ (join 0) collected.
public class ModuleTests
{
    private readonly UserModuleClass_BG_UMV_HA41 module = new UserModuleClass_BG_UMV_HA41("HA41", "1", CrestronStringEncoding.eEncodingASCII);
    private readonly List<string> sent = new List<string>();

    public ModuleTests()
    {
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();
        module.m_StringOutputList[0].Sent += sent.Add;
    }

    [Fact]
    public void StartRegistersTheInputsTheOutputAndNvramAndSendsNothing()
    {
        Assert.Equal(new uint[] { 0, 1 }, module.m_DigitalInputList.Keys);
        Assert.Equal(new uint[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, module.m_AnalogInputList.Keys);
        Assert.Equal(new uint[] { 0 }, module.m_StringOutputList.Keys);
        Assert.IsType<UserModuleClass_BG_UMV_HA41.SplusNVRAM>(module.NVRAM);
        Assert.Empty(sent);
    }

    [Theory]
    [InlineData(0u, "#REBOOT\r\n")]
    [InlineData(1u, "#FACTORY_RESET\r\n")]
    public void PushingADigitalInputSendsItsCommand(uint join, string expected)
    {
        module.m_DigitalInputList[join].Push();
        Assert.Equal(new[] { expected }, sent);
    }

    [Theory]
    [InlineData(0u, 2, "#SET_AV 2 TO A\r\n")]
    [InlineData(1u, 12, "#SET_AV 1 TO B\r\n")] // a STRING of 1 character keeps the first digit
    [InlineData(2u, 3, "#SET_AV 3 TO C\r\n")]
    [InlineData(3u, 4, "#SET_AV 4 TO D\r\n")]
    [InlineData(4u, 12, "#SET_MV_MODE 12\r\n")]
    [InlineData(5u, 1, "#SET_AUDIO_MIX 1\r\n")]
    [InlineData(6u, 0, "#SET_AUDIO_MUTE 0\r\n")]
    [InlineData(7u, 2, "#SET_AUDIO_SRC 2\r\n")]
    [InlineData(8u, 4, "#SET_OUTPUT_RES 4\r\n")]
    public void SettingAnAnalogInputSendsItsCommandWithTheValue(uint join, ushort value, string expected)
    {
        module.m_AnalogInputList[join].SetValue(value);
        Assert.Equal(new[] { expected }, sent);
    }

    [Fact]
    public void HelpersAnswerOneOrZero()
    {
        Assert.Equal(1, module.IsNull(null));
        Assert.Equal(0, module.IsNull(module));

        var signal = new UserModuleClass_BG_UMV_HA41.__CEvent__();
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
