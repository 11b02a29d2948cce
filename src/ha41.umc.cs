/*
 * Turns control-system signals into text commands on one serial output. Each digital push or
 * analog change runs its own handler, which builds a fixed command, adds the input's current value
 * in decimal where there is one, and writes it, ending in CR LF, to TX__DOLLAR__.
 * LogosSplusInitialize must run before any event arrives, since it builds every input and output
 * object, registers each in the base class's index-keyed lists and only then attaches the
 * handlers. No handler reads state left by another, so the order of events only sets the order of
 * commands on the output.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace UserModule_BG_UMV_HA41
{
    /// <summary>
    /// Module class that owns the signal objects and handlers; every field below except the
    /// constants stays null until LogosSplusInitialize fills it.
    /// </summary>
    public class UserModuleClass_BG_UMV_HA41 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this class.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        /// <summary>
        /// Carries no fields, yet LogosSplusInitialize still builds an instance, fills its
        /// attribute list and assigns it to NVRAM.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so each call returns an int instead of a bool, for example a Wait that
        /// succeeds within the timeout gives 1 and one that does not gives 0.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() : base(){}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Same bool-to-int wrapping over CMutex: WaitForMutex gives 1 on true and 0 on false.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() : base(){}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Digital input indices used as keys in m_DigitalInputList; each list has its own
        /// numbering, so the analog inputs below start at 0 again.
        /// </summary>
        private const uint REBOOT__DigitalInput__ = 0;
        private const uint FACTORY_RESET__DigitalInput__ = 1;
        /// <summary>
        /// Analog input indices 0 to 8, keys in m_AnalogInputList; each handler is attached through
        /// its field, not through this number.
        /// </summary>
        private const uint SET_VIDEO_ROUTING_A__AnalogSerialInput__ = 0;
        private const uint SET_VIDEO_ROUTING_B__AnalogSerialInput__ = 1;
        private const uint SET_VIDEO_ROUTING_C__AnalogSerialInput__ = 2;
        private const uint SET_VIDEO_ROUTING_D__AnalogSerialInput__ = 3;
        private const uint SET_LAYOUT__AnalogSerialInput__ = 4;
        private const uint SET_AUDIO_MIX__AnalogSerialInput__ = 5;
        private const uint SET_AUDIO_MUTE__AnalogSerialInput__ = 6;
        private const uint SET_AUDIO_SRC__AnalogSerialInput__ = 7;
        private const uint SET_OUTPUT_RESOLUTION__AnalogSerialInput__ = 8;
        /// <summary>
        /// Index of the only string output, key in m_StringOutputList.
        /// </summary>
        private const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        private Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        private Crestron.Logos.SplusObjects.DigitalInput FACTORY_RESET;
        private Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_A;
        private Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_B;
        private Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_C;
        private Crestron.Logos.SplusObjects.AnalogInput SET_VIDEO_ROUTING_D;
        private Crestron.Logos.SplusObjects.AnalogInput SET_LAYOUT;
        private Crestron.Logos.SplusObjects.AnalogInput SET_AUDIO_MIX;
        private Crestron.Logos.SplusObjects.AnalogInput SET_AUDIO_MUTE;
        private Crestron.Logos.SplusObjects.AnalogInput SET_AUDIO_SRC;
        private Crestron.Logos.SplusObjects.AnalogInput SET_OUTPUT_RESOLUTION;
        /// <summary>
        /// Single sink that every handler writes its command into.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        /// <summary>
        /// Stays null until LogosSplusInitialize builds it and hands it to NVRAM.
        /// </summary>
        private UserModuleClass_BG_UMV_HA41.SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Runs on a push of REBOOT and sends a fixed command with no value in it.
        /// </summary>
        private object REBOOT_OnPush_0 ( object __EventInfo__ )
        
            { 
            // The same event arguments go to SplusThreadStartCode now and to ObjectFinallyHandler
            // at the end, so the cast has to succeed first.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // The execution context is obtained before any statement runs, so it exists when
                // the position fields below are set.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // Stores a position on the execution context before the output write.
                __context__.SourceCodeLine = 164;
                // Each push sends the text again, so two pushes give two reboot commands on the
                // output.
                TX__DOLLAR__  .UpdateValue ( "#REBOOT\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object itself; the result carries no status from the write.
            return this;
            
        }
        
    
    /// <summary>
    /// Runs on a push of FACTORY_RESET and, like the reboot handler, sends one fixed line with no
    /// value.
    /// </summary>
    private object FACTORY_RESET_OnPush_1 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 169;
                // Any exception from this write goes to ObjectCatchHandler, and
                // ObjectFinallyHandler still runs afterwards.
                TX__DOLLAR__  .UpdateValue ( "#FACTORY_RESET\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Runs when input A changes; for a value of 3 the output gets "#SET_AV 3 TO A" followed by CR
    /// LF.
    /// </summary>
    private object SET_VIDEO_ROUTING_A_OnChange_2 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 // Local string made fresh on each event, created with a size argument of 1.
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 183;
                // "{0:d}" writes the ushort in plain decimal with no padding or sign, so it can
                // hold any value from 0 to 65535.
                MakeString ( VAL , "{0:d}", SET_VIDEO_ROUTING_A  .UshortValue ) ; 
                __context__.SourceCodeLine = 184;
                // Value and letter are joined in a fixed order: prefix, number, " TO ", then the
                // letter that names this input.
                TX__DOLLAR__  .UpdateValue ( "#SET_AV " + VAL + " TO A\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Same as the A handler but ends in " TO B"; for a value of 2 it sends "#SET_AV 2 TO B" and CR
    /// LF.
    /// </summary>
    private object SET_VIDEO_ROUTING_B_OnChange_3 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 // Also created with a size argument of 1, like the A handler.
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 193;
                MakeString ( VAL , "{0:d}", SET_VIDEO_ROUTING_B  .UshortValue ) ; 
                __context__.SourceCodeLine = 194;
                TX__DOLLAR__  .UpdateValue ( "#SET_AV " + VAL + " TO B\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Same pattern with the letter C; the value itself is sent unchecked.
    /// </summary>
    private object SET_VIDEO_ROUTING_C_OnChange_4 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 203;
                MakeString ( VAL , "{0:d}", SET_VIDEO_ROUTING_C  .UshortValue ) ; 
                __context__.SourceCodeLine = 204;
                // The only difference from the A, B and D handlers is the letter in this string.
                TX__DOLLAR__  .UpdateValue ( "#SET_AV " + VAL + " TO C\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Same pattern with the letter D, the last of the four routing handlers.
    /// </summary>
    private object SET_VIDEO_ROUTING_D_OnChange_5 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 214;
                MakeString ( VAL , "{0:d}", SET_VIDEO_ROUTING_D  .UshortValue ) ; 
                __context__.SourceCodeLine = 215;
                // For a value of 0 this sends "#SET_AV 0 TO D" and CR LF, since zero is formatted
                // like any other number.
                TX__DOLLAR__  .UpdateValue ( "#SET_AV " + VAL + " TO D\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Runs when the layout value changes and sends it after "#SET_MV_MODE ".
    /// </summary>
    private object SET_LAYOUT_OnChange_6 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 // Unlike the other handlers, this string gets a size argument of 2, so values
                 // such as 12 fit its stated size.
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this ) ;
                
                __context__.SourceCodeLine = 224;
                MakeString ( VAL , "{0:d}", SET_LAYOUT  .UshortValue ) ; 
                __context__.SourceCodeLine = 225;
                // For a value of 12 the output is "#SET_MV_MODE 12" followed by CR LF.
                TX__DOLLAR__  .UpdateValue ( "#SET_MV_MODE " + VAL + "\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Runs when the audio mix value changes; for 1 it sends "#SET_AUDIO_MIX 1" and CR LF.
    /// </summary>
    private object SET_AUDIO_MIX_OnChange_7 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 234;
                MakeString ( VAL , "{0:d}", SET_AUDIO_MIX  .UshortValue ) ; 
                __context__.SourceCodeLine = 235;
                TX__DOLLAR__  .UpdateValue ( "#SET_AUDIO_MIX " + VAL + "\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Sends the raw number after "#SET_AUDIO_MUTE ", with no check that it is 0 or 1, so a value
    /// of 5 goes out as 5.
    /// </summary>
    private object SET_AUDIO_MUTE_OnChange_8 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 245;
                MakeString ( VAL , "{0:d}", SET_AUDIO_MUTE  .UshortValue ) ; 
                __context__.SourceCodeLine = 246;
                TX__DOLLAR__  .UpdateValue ( "#SET_AUDIO_MUTE " + VAL + "\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Runs when the audio source value changes; for 4 it sends "#SET_AUDIO_SRC 4" and CR LF.
    /// </summary>
    private object SET_AUDIO_SRC_OnChange_9 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 255;
                MakeString ( VAL , "{0:d}", SET_AUDIO_SRC  .UshortValue ) ; 
                __context__.SourceCodeLine = 256;
                TX__DOLLAR__  .UpdateValue ( "#SET_AUDIO_SRC " + VAL + "\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Runs when the output resolution value changes; the number goes out as it is, after
    /// "#SET_OUTPUT_RES ".
    /// </summary>
    private object SET_OUTPUT_RESOLUTION_OnChange_10 ( object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                Crestron.Logos.SplusObjects.CrestronString VAL;
                 VAL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this ) ;
                
                __context__.SourceCodeLine = 265;
                MakeString ( VAL , "{0:d}", SET_OUTPUT_RESOLUTION  .UshortValue ) ; 
                __context__.SourceCodeLine = 266;
                // Ends with CR LF like every other command, so each handler produces exactly one
                // line per event.
                TX__DOLLAR__  .UpdateValue ( "#SET_OUTPUT_RES " + VAL + "\r\n"  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Builds every signal object, registers it, then attaches the handlers; objects must exist
    /// before handlers are added, or the Add calls below would run on null fields.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The ResolveHostName value from this SocketInfo is copied into InitialParametersClass
        // before anything else is set up.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Each object is built with its index and then added to the base class list under that
        // same index, so the constant must match in both calls.
        REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
        m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
        
        FACTORY_RESET = new Crestron.Logos.SplusObjects.DigitalInput( FACTORY_RESET__DigitalInput__, this );
        m_DigitalInputList.Add( FACTORY_RESET__DigitalInput__, FACTORY_RESET );
        
        // The nine analog inputs follow the same build-and-register pattern, using indices 0 to 8
        // in declaration order.
        SET_VIDEO_ROUTING_A = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_A__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_VIDEO_ROUTING_A__AnalogSerialInput__, SET_VIDEO_ROUTING_A );
        
        SET_VIDEO_ROUTING_B = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_B__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_VIDEO_ROUTING_B__AnalogSerialInput__, SET_VIDEO_ROUTING_B );
        
        SET_VIDEO_ROUTING_C = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_C__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_VIDEO_ROUTING_C__AnalogSerialInput__, SET_VIDEO_ROUTING_C );
        
        SET_VIDEO_ROUTING_D = new Crestron.Logos.SplusObjects.AnalogInput( SET_VIDEO_ROUTING_D__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_VIDEO_ROUTING_D__AnalogSerialInput__, SET_VIDEO_ROUTING_D );
        
        SET_LAYOUT = new Crestron.Logos.SplusObjects.AnalogInput( SET_LAYOUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_LAYOUT__AnalogSerialInput__, SET_LAYOUT );
        
        SET_AUDIO_MIX = new Crestron.Logos.SplusObjects.AnalogInput( SET_AUDIO_MIX__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_AUDIO_MIX__AnalogSerialInput__, SET_AUDIO_MIX );
        
        SET_AUDIO_MUTE = new Crestron.Logos.SplusObjects.AnalogInput( SET_AUDIO_MUTE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_AUDIO_MUTE__AnalogSerialInput__, SET_AUDIO_MUTE );
        
        SET_AUDIO_SRC = new Crestron.Logos.SplusObjects.AnalogInput( SET_AUDIO_SRC__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_AUDIO_SRC__AnalogSerialInput__, SET_AUDIO_SRC );
        
        SET_OUTPUT_RESOLUTION = new Crestron.Logos.SplusObjects.AnalogInput( SET_OUTPUT_RESOLUTION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_OUTPUT_RESOLUTION__AnalogSerialInput__, SET_OUTPUT_RESOLUTION );
        
        // The only output; all handlers write to this object, so it has to exist before any
        // handler can fire.
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        
        // Digital inputs attach to OnDigitalPush, so only pushes run these two handlers; releases
        // call nothing here.
        REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_0, false ) );
        FACTORY_RESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( FACTORY_RESET_OnPush_1, false ) );
        // Analog inputs attach to OnAnalogChange, so a handler runs on a value change and not on a
        // steady value.
        SET_VIDEO_ROUTING_A.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_A_OnChange_2, false ) );
        SET_VIDEO_ROUTING_B.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_B_OnChange_3, false ) );
        SET_VIDEO_ROUTING_C.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_C_OnChange_4, false ) );
        SET_VIDEO_ROUTING_D.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_VIDEO_ROUTING_D_OnChange_5, false ) );
        SET_LAYOUT.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_LAYOUT_OnChange_6, false ) );
        SET_AUDIO_MIX.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_MIX_OnChange_7, false ) );
        SET_AUDIO_MUTE.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_MUTE_OnChange_8, false ) );
        SET_AUDIO_SRC.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_SRC_OnChange_9, false ) );
        SET_OUTPUT_RESOLUTION.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_OUTPUT_RESOLUTION_OnChange_10, false ) );
        
        // The attribute list is filled before the structure is handed to NVRAM on the next line.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Left empty; every setup step is in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding to the base class and sets up nothing
    /// itself; signal objects only appear in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_BG_UMV_HA41 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 when obj is null and 0 otherwise, an int rather than a bool.
    /// </summary>
    public int IsNull ( object obj )
        {
            return ( obj == null ) ? 1 : 0;
            
        }
        
    
}


}
