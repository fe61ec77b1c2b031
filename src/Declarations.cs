/*
 * Declares the program's shared vocabulary: enums for the states of duration buttons, key
 * spelling, modes, voices, repeats, pedals, chords and insert modes; interfaces through which
 * playback drives keyboard and cursor views; and an internal enum of MIDI instrument numbers. None
 * of it holds logic. Other code gives the values meaning by storing, comparing and switching on
 * them, so the numeric values matter wherever they are cast or saved.
 */
using System;

namespace Muusikamalu
{
    #region Enums
    /// <summary>
    /// The values run 0 to 4 in declaration order, so reordering the members changes any stored or
    /// compared number.
    /// </summary>
    public enum EnumDurationPointButtonStates
	{
		NoPoint,
		PointWaiting,
		Point,
		PointPointWaiting,
		PointPoint
	}

	/// <summary>
	/// Both waiting members come before Plus, so Plus has the value 3.
	/// </summary>
	public enum EnumDurationPlusButtonStates
	{
		NoPlus,
		PlusWaiting,
		PlusWaiting2,
		Plus
	}

    /// <summary>
    /// AlwaysSharp is pinned to 0, which makes it the value of any unset field of this type; the
    /// others follow as 1 and 2.
    /// </summary>
    public enum EnumBlackKeysFormat
    {
        AlwaysSharp = 0,
        AlwaysFlat,
        SharpOrFlatFromKey
    }
    
    public enum EnumMode
    {
        Major,
        Minor
    }
    public enum EnumArpeggioDirection
    {
        Up,
        Down,
        Custom
    }
    /// <summary>
    /// Inactive is -1, so default(EnumVoiceState) is Beginning (0), not Inactive; code that casts
    /// to or from int depends on these explicit numbers.
    /// </summary>
    public enum EnumVoiceState
    {
        Inactive = -1,
        Beginning = 0,
        Continuing = 1,
        Lasting = 2,
        Ending = 3,
        Arp = 4,
        Trill = 5,
        Staccato = 6
    }
    /// <summary>
    /// NoRepeat is 0 and is therefore the default. BeginEnd is -2, not Begin plus End (which would
    /// be 3), so OR-ing Begin and End never yields BeginEnd.
    /// </summary>
    public enum EnumRepeat
    {
        Ignore = -1,
        NoRepeat = 0,
        Begin = 1,
        End = 2,
        BeginEnd = -2
    }
    public enum EnumOrderingGameState
    {
        Listening,
        Ordering
    }
	public enum EnumCompositionState
	{
		Ok,
		Cancelled
	}

	public enum EnumPedalState
    {
        NoPedal,
        PedalOff,
        PedalOn,
        Pedal
    }

	/// <summary>
	/// Single is 0 and the chord-shaped members follow it, but their numbers differ from same-named
	/// EnumChordTypes members: X7 is 3 here and 4 there, so converting between the two enums needs
	/// a mapping, not a cast.
	/// </summary>
	public enum EnumToneMode
	{
		Single,
		Triad,
		X6,
		X7,
		X10,
		Octaves,
		Xaug,
		Xdim,
		Xmaj7
	}

	/// <summary>
	/// Nineteen members valued 0 to 18 in order, with X as 0 and XO as 18.
	/// </summary>
	public enum EnumChordTypes
    {
        X,
        Xm,
        X6,
        Xm6,
        X7,
        Xm7,
        Xmaj7,
        XmM7,
        X7Flat5,
        X7Sharp5,
        Xm7Flat5,
        Xm7Sharp5,
        Xdim,
        Xaug,
        Xsus2,
        Xsus4,
        X7sus4,
        X10,
        XO,
    }
	public enum EnumInsOModes
    {
        Insert,
        Overwrite,
        ChangeAndNext,
        Change
    }

	/// <summary>
	/// RootInversion is 0, so a default value means no inversion, and Inversion1 to Inversion4 are
	/// 1 to 4.
	/// </summary>
	public enum EnumChordInversions
	{
		RootInversion,
		Inversion1,
		Inversion2,
		Inversion3,
		Inversion4
	}
	#endregion Enums

	#region Interfaces
	/// <summary>
	/// Pairs a current and a last value for arpeggio, trill and an int, each with a public getter
	/// and setter.
	/// </summary>
	public interface ICurLastArpTrill
	{
		Arpeggio curArp
		{
			get;
			set;
		}

		Arpeggio lastArp
		{
			get;
			set;
		}

		Trill curTrill
		{
			get;
			set;
		}

		Trill lastTrill
		{
			get;
			set;
		}

		int lastSt
		{
			get;
			set;
		}

		int curSt
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Playback code works a keyboard view through this contract: single notes on a channel, chords
	/// by index and voice index, cursor display, and start and end of playing.
	/// </summary>
	public interface IKeyboardPlayable
	{
		GraphicKeyboard gKeyb
		{
			get;
			set;
		}

		/// <summary>
		/// Getter only, so the implementer alone decides this value.
		/// </summary>
		bool isInternalPanel
		{
			get;
		}

		void NoteOnOff(int note, bool onOff, int channel);
		void ChordOn(int index, int voiceI);
		void ChordOff(int index, int voiceI);
		void ChordsOff();
		void ShowCursor(bool showKeyboard, bool noScroll = false);
		void PlayBegin();
		void PlayEnd();
	}

    /// <summary>
    /// Shares names with IKeyboardPlayable, but this ShowCursor takes no arguments, so a class
    /// implementing both needs two overloads.
    /// </summary>
    public interface IShowCursor
    {
        void ShowCursor();
        void PlayBegin();
        void PlayEnd();
        void SetvSoundsvShow();
    }
    #endregion Interfaces

    #region MIDIEnums
    /// <summary>
    /// The values are implicit, so each member equals its position from 0: midiPad8Sweep is 95, the
    /// midiEmpty members fill 96 to 119, and midiGunshot is 127, in General MIDI program order.
    /// </summary>
    enum MIDIInstrument : int
    {
        midiAcousticGrandPiano,
        midiBrightAcousticPiano,
        midiElectricGrandPiano,
        midiHonkyTonkPiano,
        midiRhodesPiano,
        midiChorusedPiano,
        midiHarpsichord,
        midiClavinet,
        midiCelesta,
        midiGlockenspiel,
        midiMusicBox,
        midiVibraphone,
        midiMarimba,
        midiXylophone,
        midiTubularBells,
        midiDulcimer,
        midiHammondOrgan,
        midiPercussiveOrgan,
        midiRockOrgan,
        midiChurchOrgan,
        midiReedOrgan,
        midiAccordion,
        midiHarmonica,
        midiTangoAccordion,
        midiAcousticGuitarNylon,
        midiAcousticGuitarSteel,
        midiElectricGuitarJazz,
        midiElectricGuitarClean,
        midiElectricGuitarMuted,
        midiOverdrivenGuitar,
        midiDistortionGuitar,
        midiGuitarHarmonics,
        midiAcousticBass,
        midiElectricBassFinger,
        midiElectricBassPick,
        midiFretlessBass,
        midiSlapBass1,
        midiSlapBass2,
        midiSynthBass1,
        midiSynthBass2,
        midiViolin,
        midiViola,
        midiCello,
        midiContrabass,
        midiTremoloStrings,
        midiPizzicatoStrings,
        midiOrchestralHarp,
        midiTimpani,
        midiStringEnsemble1,
        midiStringEnsemble2,
        midiSynthStrings1,
        midiSynthStrings2,
        midiChoirAahs,
        midiVoiceOohs,
        midiSynthVoice,
        midiOrchestraHit,
        midiTrumpet,
        midiTrombone,
        midiTuba,
        midiMutedTrumpet,
        midiFrenchHorn,
        midiBrassSection,
        midiSynthBrass1,
        midiSynthBrass2,
        midiSopranoSax,
        midiAltoSax,
        midiTenorSax,
        midiBaritoneSax,
        midiOboe,
        midiEnglishHorn,
        midiBassoon,
        midiClarinet,
        midiPiccolo,
        midiFlute,
        midiRecorder,
        midiPanFlute,
        midiBottleBlow,
        midiShakuhachi,
        midiWhistle,
        midiOcarina,
        midiLead1Square,
        midiLead2Sawtooth,
        midiLead3CalliopeLead,
        midiLead4ChiffLead,
        midiLead5Charang,
        midiLead6Voice,
        midiLead7Fifths,
        midiLead8BrassLead,
        midiPad1NewAge,
        midiPad2Warm,
        midiPad3Polysynth,
        midiPad4Choir,
        midiPad5Bowed,
        midiPad6Metallic,
        midiPad7Halo,
        midiPad8Sweep,
        midiEmpty0,
        midiEmpty1,
        midiEmpty2,
        midiEmpty3,
        midiEmpty4,
        midiEmpty5,
        midiEmpty6,
        midiEmpty7,
        midiEmpty8,
        midiEmpty9,
        midiEmpty10,
        midiEmpty11,
        midiEmpty12,
        midiEmpty13,
        midiEmpty14,
        midiEmpty15,
        midiEmpty16,
        midiEmpty17,
        midiEmpty18,
        midiEmpty19,
        midiEmpty20,
        midiEmpty21,
        midiEmpty22,
        midiEmpty23,
        midiGuitarFretNoise,
        midiBreathNoise,
        midiSeashore,
        midiBirdTweet,
        midiTelephoneRing,
        midiHelicopter,
        midiApplause,
        midiGunshot
    }
    #endregion MIDIEnums
}
