// Stand-in for a FitPro fitness console (the device): takes request frames, returns reply frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace SimulatedConsole
{
    /// <summary>
    /// A treadmill-like console speaking the FitPro frame format:
    /// request [dev][len][cmd][payload..][cs], reply [dev][len][cmd][status][payload..][cs], where len
    /// counts every byte and cs is the sum of the bytes before it, mod 256. It answers the main
    /// device (0x02) and its own type id, keeps each data field as raw little-endian bytes, stores
    /// what is written and reads it back, and runs a workout clock that moves time, distance and
    /// calories on from the speed while the workout mode is RUNNING, and counts the warm-up and
    /// cool-down time down from their timeouts in those modes. Its software version is below
    /// the security lock, and it holds no unlock key.
    /// </summary>
    public class FitProConsole
    {
        public const int MaxFrameLength = 64;

        // Status ids
        private const byte DevNotSupported = 0, CmdNotSupported = 1, Done = 2, Failed = 4;

        // Field numbers (section = n / 8, bit = n % 8)
        public const int Kph = 0, Grade = 1, Resistance = 2, Distance = 6, FanSpeed = 8, Volume = 9, Pulse = 10,
            RunningTime = 11, WorkoutMode = 12, Calories = 13, ActualKph = 16, ActualIncline = 17, GoalTime = 22,
            ActualResistance = 18, Gears = 26, MaxGrade = 27, MinGrade = 28, MaxKph = 30, MinKph = 31,
            IdleTimeout = 34, PauseTimeout = 35, SystemUnits = 36, MaxResistanceLevel = 42,
            WarmupDistance = 44, WarmupTime = 45, WarmupTimeout = 46, WarmupCalories = 47, AverageGrade = 52,
            DistanceGoal = 64, CoolDownTimeout = 71, CoolDownTime = 72, CoolDownDistance = 73, CoolDownCalories = 74;

        // Workout modes
        public const int ModeIdle = 1, ModeRunning = 2, ModePause = 3, ModeResults = 4, ModeDmk = 8, ModeWarmUp = 10, ModeCoolDown = 11, ModeResume = 13;

        /// <summary>The time, distance and calorie fields that each counting mode moves on.</summary>
        private static readonly Dictionary<int, int[]> Counters = new Dictionary<int, int[]>
        {
            { ModeRunning, new[] { RunningTime, Distance, Calories } },
            { ModeWarmUp, new[] { WarmupTime, WarmupDistance, WarmupCalories } },
            { ModeCoolDown, new[] { CoolDownTime, CoolDownDistance, CoolDownCalories } },
        };

        /// <summary>Byte size of each field this console holds.</summary>
        private static readonly SortedDictionary<int, int> FieldSizes = new SortedDictionary<int, int>
        {
            { Kph, 2 }, { Grade, 2 }, { Resistance, 2 }, { Distance, 4 }, { FanSpeed, 1 }, { Volume, 1 }, { Pulse, 4 },
            { RunningTime, 4 }, { WorkoutMode, 1 }, { Calories, 4 }, { ActualKph, 2 }, { ActualIncline, 2 },
            { ActualResistance, 2 }, { Gears, 8 }, { MaxGrade, 2 }, { MinGrade, 2 }, { MaxKph, 2 },
            { MinKph, 2 }, { IdleTimeout, 2 }, { PauseTimeout, 2 }, { SystemUnits, 1 },
            { MaxResistanceLevel, 1 }, { WarmupTimeout, 2 }, { CoolDownTimeout, 2 }, { WarmupDistance, 4 },
            { WarmupTime, 2 }, { WarmupCalories, 4 }, { AverageGrade, 2 }, { CoolDownTime, 2 },
            { CoolDownDistance, 4 }, { CoolDownCalories, 4 }, { GoalTime, 4 }, { DistanceGoal, 4 },
        };

        private const byte MainDevice = 0x02;
        private readonly byte deviceType;
        private readonly object gate = new object();
        private readonly Dictionary<int, byte[]> fields = new Dictionary<int, byte[]>();
        // Fractions not yet counted in the time, distance and calorie fields.
        private double secondsPart, metersPart, caloriesPart;
        // The mode seen last, so that a warm-up or cool-down starts its countdown once.
        private int lastMode;
        // The mode the console was in when its safety key was pulled; 0 while the key is in.
        private int keyOutFrom;
        private Timer clock;

        /// <summary>Fields this console holds but does not offer (say a treadmill without resistance control).</summary>
        public ISet<int> Withheld { get; } = new HashSet<int>();

        public byte SoftwareVersion { get; private set; }
        public byte MasterLibraryVersion { get; set; }
        public ushort MasterLibraryBuild { get; set; }

        /// <summary>The warm-up time, in seconds, that the console's own settings hold.</summary>
        public int WarmUpTimeout { set { lock (gate) SetInt(WarmupTimeout, value); } }

        /// <param name="deviceType">Device type id reported for the main device, 0x04 is a treadmill.</param>
        public FitProConsole(byte deviceType = 0x04)
        {
            this.deviceType = deviceType;
            SoftwareVersion = 50;
            MasterLibraryVersion = 80;
            MasterLibraryBuild = 1;
            foreach (var pair in FieldSizes)
            {
                fields[pair.Key] = new byte[pair.Value];
            }
            SetInt(WorkoutMode, ModeIdle);
            SetInt(MinKph, 80);       // 0.80 kph, in hundredths
            SetInt(MaxKph, 2000);     // 20.00 kph
            SetInt(MinGrade, -300);   // -3.00 %, signed hundredths
            SetInt(MaxGrade, 1500);   // 15.00 %
            SetInt(MaxResistanceLevel, 24);
            SetInt(IdleTimeout, 300);
            SetInt(PauseTimeout, 300);
            SetInt(WarmupTimeout, 300);
            SetInt(CoolDownTimeout, 300);
            SetInt(SystemUnits, 1);
            // front gear, front option, front teeth, front max, rear gear, rear option, rear teeth, rear max
            fields[Gears] = new byte[] { 1, 1, 50, 2, 3, 5, 21, 5 };
        }

        // ---- state, in the units the console keeps ----

        public double Speed { get { return GetInt(Kph) / 100.0; } set { lock (gate) { SetInt(Kph, (int)Math.Round(value * 100)); Follow(); } } }

        public double Incline { get { return (short)GetInt(Grade) / 100.0; } set { lock (gate) { SetInt(Grade, (int)Math.Round(value * 100)); Follow(); } } }

        /// <summary>Resistance as a fraction of the full range, kept in 1/10000.</summary>
        public double ResistanceLevel { get { return GetInt(Resistance) / 10000.0; } set { lock (gate) { SetInt(Resistance, (int)Math.Round(value * 10000)); Follow(); } } }

        public long ElapsedSeconds { get { return (uint)GetInt(RunningTime); } }

        public long DistanceMeters { get { return (uint)GetInt(Distance); } }

        public int Mode { get { return GetInt(WorkoutMode); } set { lock (gate) { SetInt(WorkoutMode, value); Follow(); } } }

        /// <summary>
        /// The safety key: pulled, the belt stops and the console stays in DMK whatever is written; put back, a
        /// workout it ran waits paused for its start key, and an idle console or its results are as they were.
        /// </summary>
        public bool SafetyKeyOut
        {
            get { return keyOutFrom != 0; }
            set
            {
                lock (gate)
                {
                    if (value == SafetyKeyOut) return;
                    int mode = value ? ModeDmk : Counters.ContainsKey(keyOutFrom) ? ModePause : keyOutFrom;
                    keyOutFrom = value ? GetInt(WorkoutMode) : 0;
                    SetInt(WorkoutMode, mode);
                    Follow();
                }
            }
        }

        // ---- workout clock ----

        /// <summary>
        /// Moves the workout on by the given time if it is RUNNING, WARM_UP or COOL_DOWN: that
        /// mode's time, then distance from the speed, and calories at about 75 kcal per km. RUNNING
        /// keeps the average grade over its time; the warm-up and cool-down time count down, and at
        /// 0 the warm-up starts the workout and the cool-down ends it.
        /// </summary>
        public void Advance(double elapsedSeconds)
        {
            lock (gate)
            {
                int mode = GetInt(WorkoutMode);
                int[] counters;
                if (!Counters.TryGetValue(mode, out counters) || elapsedSeconds <= 0)
                {
                    return;
                }
                double meters = Speed * 1000.0 / 3600.0 * elapsedSeconds;
                if (mode == ModeRunning)
                {
                    double seconds = ElapsedSeconds + secondsPart;
                    SetInt(AverageGrade, (int)Math.Round(((short)GetInt(AverageGrade) * seconds + (short)GetInt(Grade) * elapsedSeconds) / (seconds + elapsedSeconds)));
                }
                secondsPart = AddTo(counters[0], secondsPart + (mode == ModeRunning ? elapsedSeconds : -elapsedSeconds));
                metersPart = AddTo(counters[1], metersPart + meters);
                caloriesPart = AddTo(counters[2], caloriesPart + meters * 0.075 * 100000000.0 / 1024.0);
                if (mode != ModeRunning && (short)GetInt(counters[0]) <= 0)
                {
                    SetInt(counters[0], 0);
                    SetInt(WorkoutMode, mode == ModeWarmUp ? ModeRunning : ModeResults);
                    Follow();
                }
            }
        }

        /// <summary>Runs the workout clock in real time, one step a second.</summary>
        public void StartClock()
        {
            lock (gate)
            {
                if (clock == null)
                {
                    clock = new Timer(_ => Advance(1.0), null, 1000, 1000);
                }
            }
        }

        // ---- frames ----

        /// <summary>
        /// Answers one request frame. A frame whose length byte is over 64, under 4 or longer than
        /// the bytes given, or whose checksum is wrong, is answered FAILED.
        /// </summary>
        public byte[] Handle(byte[] request)
        {
            lock (gate)
            {
                if (request == null || request.Length < 4)
                {
                    return Reply(deviceType, 0, Failed, null);
                }
                byte dev = request[0];
                int len = request[1];
                byte cmd = request[2];
                if (len > MaxFrameLength || len < 4 || len > request.Length || Sum(request, len - 1) != request[len - 1])
                {
                    return Reply(dev, cmd, Failed, null);
                }
                if (dev != MainDevice && dev != deviceType)
                {
                    return Reply(dev, cmd, DevNotSupported, null);
                }
                // Replies to the main device name the device type.
                byte replyDev = deviceType;
                var payload = new MemoryStream();
                var w = new BinaryWriter(payload);
                byte status = Done;
                switch (cmd)
                {
                    case 0x80: // GET_SUPPORTED_DEVICES: no sub-devices
                        w.Write((byte)0);
                        break;
                    case 0x81: // GET_INFO
                        w.Write(SoftwareVersion);
                        w.Write((byte)1);             // hardware version
                        w.Write((uint)12345678);      // serial number
                        w.Write((ushort)1);           // manufacturer
                        int sections = LastField() / 8 + 1;
                        w.Write((byte)sections);
                        for (int s = 0; s < sections; s++)
                        {
                            byte mask = 0;
                            for (int b = 0; b < 8; b++)
                            {
                                if (FieldSizes.ContainsKey(s * 8 + b) && !Withheld.Contains(s * 8 + b)) mask |= (byte)(1 << b);
                            }
                            w.Write(mask);
                        }
                        break;
                    case 0x82: // GET_SYSTEM_INFO
                        WriteSystemInfo(w, request, len);
                        break;
                    case 0x84: // GET_VERSION_INFO
                        w.Write(MasterLibraryVersion);
                        w.Write(MasterLibraryBuild);
                        w.Write(new byte[17]);        // no BLE library text
                        w.Write((byte)1);             // config tool version
                        w.Write((ushort)0);           // BLE SDK version
                        break;
                    case 0x88: // GET_SUPPORTED_COMMANDS, beyond the four every device answers
                        w.Write(new byte[] { 0x82, 0x84, 0x90 });
                        break;
                    case 0x90: // VERIFY_SECURITY: this console holds no key, so none verifies
                        status = Failed;
                        w.Write((byte)0);
                        break;
                    case 0x02: // WRITE_READ_DATA
                        if (!WriteRead(request, len, w))
                        {
                            status = Failed;
                            payload.SetLength(0);
                        }
                        break;
                    default:
                        status = CmdNotSupported;
                        break;
                }
                w.Flush();
                return Reply(replyDev, cmd, status, payload.ToArray());
            }
        }

        /// <summary>
        /// System info: config size, config (0 slave), model, part number, cpu use, tasks, interval,
        /// cpu frequency, polling frequency, metric, club, config lib version, language, then the
        /// MCU name and console name as length-prefixed text. The unlock form of the request (the
        /// 37 extra bytes) adds console version, key and unlock state; this console is not locked.
        /// </summary>
        private void WriteSystemInfo(BinaryWriter w, byte[] request, int len)
        {
            bool wantsMcuName = len > 3 && request[3] == 1;
            w.Write((ushort)0);
            w.Write((byte)0);
            w.Write((uint)0x1234);
            w.Write((uint)392570);
            w.Write((ushort)100);
            w.Write((byte)4);
            w.Write((ushort)10);
            w.Write((uint)48000000);
            w.Write((ushort)100);
            w.Write((byte)1);
            w.Write((byte)0);
            w.Write((byte)1);
            w.Write((byte)2);
            byte[] mcu = wantsMcuName ? Encoding.ASCII.GetBytes("SIM-MCU") : new byte[0];
            w.Write((byte)mcu.Length);
            w.Write(mcu);
            w.Write((byte)0);
            if (len == 6 + 37)
            {
                w.Write(MasterLibraryVersion);
                w.Write((byte)0);   // no key
                w.Write((byte)3);   // unlock state: not locked
            }
        }

        /// <summary>
        /// [count][mask x count][written data in field order][count][mask x count]: stores the
        /// written fields, then answers the read fields in field order. A field it does not hold
        /// fails the request, as its size is unknown.
        /// </summary>
        private bool WriteRead(byte[] request, int len, BinaryWriter w)
        {
            int end = len - 1;
            int pos = 3;
            List<int> writes;
            if (!Masks(request, end, ref pos, out writes)) return false;
            var written = new Dictionary<int, byte[]>();
            foreach (int field in writes)
            {
                int size;
                if (!FieldSizes.TryGetValue(field, out size) || pos + size > end) return false;
                var raw = new byte[size];
                Array.Copy(request, pos, raw, 0, size);
                pos += size;
                written[field] = raw;
            }
            List<int> reads;
            if (!Masks(request, end, ref pos, out reads)) return false;
            foreach (int field in reads)
            {
                if (!FieldSizes.ContainsKey(field)) return false;
            }
            // A pulse from a strap (pulse, 0, 0, source) is kept with the console's running average and count.
            byte[] pulse;
            if (written.TryGetValue(Pulse, out pulse))
            {
                int count = Math.Min(fields[Pulse][2] + 1, 255);
                pulse[1] = (byte)((fields[Pulse][1] * (count - 1) + pulse[0]) / count);
                pulse[2] = (byte)count;
            }
            foreach (var pair in written)
            {
                fields[pair.Key] = pair.Value;
            }
            if (written.Count > 0) Follow();
            foreach (int field in reads)
            {
                w.Write(fields[field]);
            }
            return true;
        }

        private static bool Masks(byte[] request, int end, ref int pos, out List<int> result)
        {
            result = new List<int>();
            if (pos >= end) return false;
            int count = request[pos++];
            if (pos + count > end) return false;
            for (int s = 0; s < count; s++)
            {
                byte mask = request[pos++];
                for (int b = 0; b < 8; b++)
                {
                    if ((mask & (1 << b)) != 0) result.Add(s * 8 + b);
                }
            }
            return true;
        }

        /// <summary>
        /// What the motor and lift report follows the set values; RESUME restarts the workout; a
        /// warm-up or cool-down begins its countdown at its timeout; RESULTS clears the workout's
        /// time and distance goal; back at IDLE the next workout starts from nothing; with the safety key out it
        /// stays in DMK and the belt stands.
        /// </summary>
        private void Follow()
        {
            if (SafetyKeyOut)
            {
                SetInt(WorkoutMode, ModeDmk);
                SetInt(Kph, 0);
            }
            if (GetInt(WorkoutMode) == ModeResume) SetInt(WorkoutMode, ModeRunning);
            int mode = GetInt(WorkoutMode);
            if (mode != lastMode && mode != ModeRunning && Counters.ContainsKey(mode))
            {
                SetInt(Counters[mode][0], GetInt(mode == ModeWarmUp ? WarmupTimeout : CoolDownTimeout));
                SetInt(Counters[mode][1], 0);
                SetInt(Counters[mode][2], 0);
            }
            if (mode != lastMode && mode == ModeResults)
            {
                SetInt(GoalTime, 0);
                SetInt(DistanceGoal, 0);
            }
            if (mode != lastMode && mode == ModeIdle)
            {
                foreach (int field in new[] { RunningTime, Distance, Calories, AverageGrade, Pulse }) SetInt(field, 0);
                secondsPart = metersPart = caloriesPart = 0;
            }
            lastMode = mode;
            fields[ActualKph] = (byte[])fields[Kph].Clone();
            fields[ActualIncline] = (byte[])fields[Grade].Clone();
            fields[ActualResistance] = (byte[])fields[Resistance].Clone();
        }

        private static byte[] Reply(byte dev, byte cmd, byte status, byte[] payload)
        {
            int n = payload == null ? 0 : payload.Length;
            var frame = new byte[5 + n];
            frame[0] = dev;
            frame[1] = (byte)frame.Length;
            frame[2] = cmd;
            frame[3] = status;
            if (n > 0) Array.Copy(payload, 0, frame, 4, n);
            frame[frame.Length - 1] = Sum(frame, frame.Length - 1);
            return frame;
        }

        private static byte Sum(byte[] frame, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++) sum += frame[i];
            return sum;
        }

        private static int LastField()
        {
            int last = 0;
            foreach (int field in FieldSizes.Keys) last = field;
            return last;
        }

        /// <summary>Adds the whole part of amount to a counter field and returns the rest.</summary>
        private double AddTo(int field, double amount)
        {
            long whole = (long)Math.Floor(amount);
            SetInt(field, (int)((uint)GetInt(field) + whole));
            return amount - whole;
        }

        private int GetInt(int field)
        {
            lock (gate)
            {
                byte[] raw = fields[field];
                int value = 0;
                for (int i = Math.Min(raw.Length, 4) - 1; i >= 0; i--) value = (value << 8) | raw[i];
                return value;
            }
        }

        private void SetInt(int field, int value)
        {
            byte[] raw = fields[field];
            for (int i = 0; i < raw.Length && i < 4; i++) raw[i] = (byte)(value >> (8 * i));
        }
    }
}
