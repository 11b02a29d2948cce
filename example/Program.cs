// Stands in for the SIMPL program on the Crestron control processor: it creates the BG_UMV_HA41 module,
// initialises it, drives its inputs from the lines read on standard input ("NAME" pushes a digital input,
// "NAME number" sets an analog one) and writes each string the module sends on TX$ to standard output.
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusObjects;
using UserModule_BG_UMV_HA41;

var digitalJoins = new Dictionary<string, uint> { ["REBOOT"] = 0, ["FACTORY_RESET"] = 1 };
var analogJoins = new Dictionary<string, uint>
{
    ["SET_VIDEO_ROUTING_A"] = 0,
    ["SET_VIDEO_ROUTING_B"] = 1,
    ["SET_VIDEO_ROUTING_C"] = 2,
    ["SET_VIDEO_ROUTING_D"] = 3,
    ["SET_LAYOUT"] = 4,
    ["SET_AUDIO_MIX"] = 5,
    ["SET_AUDIO_MUTE"] = 6,
    ["SET_AUDIO_SRC"] = 7,
    ["SET_OUTPUT_RESOLUTION"] = 8,
};

// The join numbers in both tables must match the keys the module registers on start: digital 0 and
// 1, analog 0 to 8.
var module = new UserModuleClass_BG_UMV_HA41("HA41", "1", CrestronStringEncoding.eEncodingASCII);
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();
// Subscribe only after the two initialise calls, which register the output. Write, not WriteLine,
// because the module already ends each command with CR LF.
module.m_StringOutputList[0].Sent += Console.Write;

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 1 && digitalJoins.TryGetValue(words[0], out var digital))
        module.m_DigitalInputList[digital].Push();
    else if (words.Length == 2 && analogJoins.TryGetValue(words[0], out var analog) && ushort.TryParse(words[1], out var value))
        module.m_AnalogInputList[analog].SetValue(value);
    else
        Console.Error.WriteLine($"unknown input or value: {line}");
}
