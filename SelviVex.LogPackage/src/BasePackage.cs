/*
 * Stores a log package as a flat byte stream of fixed-size records, one per sample, each made of
 * FieldsCount 16-bit words, and decodes it into per-variable double arrays using a
 * PackageDefinition. Each variable's Position gives its word in the hundreds (1-based) and an
 * optional bit in the units (1-based, 0 meaning the whole word). Whole words are divided by a
 * divisor supplied through a delegate, and bits become 0 or 1. The static Load overloads decode a
 * given stream, while the instance GetValues and Explode members call them under _syncObj because
 * every read moves the shared stream's Position. BaseTimePackage adds a sorted timestamp per
 * sample that turns dates into sample indices before it calls the index-based reads.
 */
#region Usings
using Kernel.Message;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
#endregion

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Holds the version, definition and raw record stream used by every package type, while
    /// derived classes supply slicing, cloning and model conversion. Enumerating it yields one pair
    /// of variable name and decoded column for each defined variable.
    /// </summary>
    public abstract class BasePackage : IPackage, IEnumerable<KeyValuePair<string, double[]>>, IEnumerable, ICloneable, IDisposable
    {
        /// <summary>
        /// Guards _rawData. Every read seeks the shared stream, so two unlocked reads could
        /// interleave their Position changes and decode the wrong words.
        /// </summary>
        protected readonly object _syncObj = new object();
        /// <summary>
        /// Must be equal in two packages for Add to append one to the other.
        /// </summary>
        protected int _version;
        protected PackageDefinition _definition;
        /// <summary>
        /// Concatenated records of 2 * FieldsCount bytes each, so sample n starts at byte n * 2 *
        /// FieldsCount. TotalSamples and every read offset depend on this layout.
        /// </summary>
        protected MemoryStream _rawData;

        private bool disposed;

        #region Configuration

        /// <summary>
        /// Private, so derived types cannot skip setting the version, definition and stream.
        /// </summary>
        private BasePackage() { }

        /// <summary>
        /// Copies rawData into a new stream and leaves Position at its end, which does no harm
        /// because every read seeks before reading.
        /// </summary>
        public BasePackage(int version, PackageDefinition definition, byte[] rawData)
        {
            this._version = version;
            this._definition = definition;
            this._rawData = new MemoryStream();
            this._rawData.Write(rawData, 0, rawData.Length);
        }

        public BasePackage(int version, PackageDefinition definition, ushort[] data)
        {
            this._version = version;
            this._definition = definition;
            this._rawData = new MemoryStream();
            // The writer is never disposed, because disposing a BinaryWriter closes the stream it
            // wraps, and here that stream is _rawData. Each word is written as two bytes in
            // little-endian order.
            BinaryWriter writer = new BinaryWriter(this._rawData);
            // data only
            foreach (ushort word in data)
            {
                writer.Write(word);
            }
        }

        public BasePackage(Composite model)
        {
            if (model == null) throw new ArgumentNullException("model is null.");
            // These are the same keys ToModel writes, so a model produced by ToModel passes all of
            // these checks.
            if (!model.Properties.ContainsKey("Version")) throw new ArgumentException("Version property did not found in model.");
            if (!model.Properties.ContainsKey("Definition")) throw new ArgumentException("Definition property did not found in model.");
            if (!model.ContainsKey("RawData")) throw new ArgumentException("RawData did not found in model.");

            this._version = (int)model.Properties["Version"];
            string definitionStr = (string)model.Properties["Definition"];
            Binary raw = model["RawData"] as Binary;

            // Builds the definition from its XML text, selecting only field nodes under objects
            // marked logged='y'. Load must run before any Position, Count or divisor is read from
            // it.
            this._definition = new PackageDefinition(definitionStr, "//object[@logged='y']/field");
            this._definition.Load();
            this._rawData = new MemoryStream();
            this._rawData.Write(raw.Memory, 0, raw.Memory.Length);
        }

        public BasePackage(IPackage pack)
        {
            this._version = pack.Version;
            // The bytes are copied into a new stream, so this package does not read from pack's
            // storage.
            this._definition = new PackageDefinition(pack.Definition);
            this._rawData = new MemoryStream();
            this._rawData.Write(pack.RawData, 0, pack.RawData.Length);
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Returns the number a raw word is divided by, for a given variable at a given sample
        /// index. The instance default, GetDivisor, ignores the sample and asks the definition.
        /// </summary>
        public delegate double GetDivisorDelegate(string name, long sample);

        /// <summary>
        /// Decodes the whole sample idx into an array in VariablesName order. Unlike the other
        /// overloads it does not seek each variable by its Position. It reads words in sequence
        /// from the start of the sample, so the names must follow the word layout, and each bit
        /// word must be followed by its 16 bit variables in bit order.
        /// </summary>
        public static double[] Load(PackageDefinition definition, MemoryStream stream, long idx, GetDivisorDelegate divisorDelegate)
        {

            BinaryReader reader = new BinaryReader(stream);
            double[] data = new double[definition.Count];

            int fieldsLenght = 2;
            fieldsLenght *= definition.FieldsCount;

            // Byte offset of the sample. With FieldsCount 10 each record is 20 bytes, so sample 3
            // starts at byte 60.
            long rawIdx = idx * fieldsLenght;
            stream.Position = rawIdx;
            string[] names = definition.VariablesName;
            // i is advanced inside the body, by 16 for a bit word and by 1 for a whole word.
            for (int i = 0; i < definition.Count; )
            {
                string name = names[i];
                VariableInfo info = definition[name];
                // descobre a posição no pacote
                byte bit = Convert.ToByte(info.Position % 100);
                // Position 305 means bit 5 of word 3, while Position 300 means all of word 3.
                bool isBit = bit > 0;
                if (isBit) bit--;                           // Conversão para 0 base index

                double value = 0.0;
                ushort wValue = 0;

                try
                {
                    // A read past the end of the stream is caught and treated as a zero word, so
                    // short data decodes as zeros instead of failing.
                    wValue = reader.ReadUInt16();
                }
                catch (Exception) { wValue = 0; }

                if (isBit)
                {
                    // One word fills 16 entries, bit 0 through bit 15, at data[i] through data[i +
                    // 15].
                    for (int j = 0; j < 16; j++)
                    {
                        value = ((wValue >> j) & 1) == 1 ? 1 : 0;

                        data[i] = value;                // valor final

                        i++;
                    }
                }
                else
                {
                    // busca no cache o divisor dsa variavel
                    double divisor = divisorDelegate(name, idx);

                    // Every type other than ushort and uint is read as a signed 16-bit value. Word
                    // 0xFFFF with divisor 10 gives -0.1 when signed and 6553.5 when unsigned.
                    if (info.DataType != "ushort" && info.DataType != "uint")
                    {
                        short sValue = (short)wValue;
                        value = sValue / divisor;
                    }
                    else
                    {
                        value = wValue / divisor;
                    }

                    data[i] = value;                     // valor final
                    i++;
                }
            }
            return data;
        }

        /// <summary>
        /// Decodes the named variables at an arbitrary list of sample indices. Each result array
        /// runs parallel to samples, so entry k belongs to samples[k]. A repeated name makes
        /// Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream, string[] names, long[] samples, GetDivisorDelegate divisorDelegate)
        {
            BinaryReader reader = new BinaryReader(stream);
            Dictionary<string, double[]> resp = new Dictionary<string, double[]>();
            VariableInfo[] infos = new VariableInfo[names.Length];

            for (int i = 0; i < names.Length; i++)
            {
                resp.Add(names[i], new double[samples.Length]);
                // Descriptors are looked up once, before the sample loop, and reused for every
                // sample.
                infos[i] = definition.GetVariable(names[i]);
            }

            int fieldsLenght = 2;
            fieldsLenght *= definition.FieldsCount;

            int cIdx = 0;
            foreach (long spl in samples)
            {
                long rawIdx = spl * fieldsLenght;

                stream.Position = rawIdx;
                foreach (VariableInfo info in infos)
                {
                    // descobre a posição no pacote
                    int pos = info.Position;
                    // A negative Position marks a variable that the definition does not place in
                    // the record.
                    if (pos < 0) throw new ArgumentException("Variable {" + info.Name + "} is not defined in package definition.");

                    // Calcula a word do inicio da variavel
                    int idx = pos / 100;
                    // Position 305 gives word 3, which becomes index 2, so the word is read at
                    // byte rawIdx + 4.
                    idx--;                                      // converte de 1 based index para 0 based index.

                    byte bit = Convert.ToByte(pos % 100);
                    bool isBit = bit > 0;
                    if (isBit) bit--;                           // Conversão para 0 base index

                    // Each variable is sought on its own, so names may come in any order.
                    stream.Position = rawIdx + idx * 2;

                    double value = 0.0;
                    ushort wValue = 0;

                    try
                    {
                        wValue = reader.ReadUInt16();
                    }
                    catch (Exception) { wValue = 0; }

                    if (isBit)
                    {
                        // bit is already 0-based here, so Position 305 tests (wValue >> 4) & 1.
                        value = ((wValue >> bit) & 1) == 1 ? 1 : 0;

                        resp[info.Name][cIdx] = value;
                    }
                    else
                    {
                        // busca no cache o divisor dsa variavel
                        double divisor = divisorDelegate(info.Name, spl);

                        // The divisor above was requested for the absolute sample spl, not for the
                        // output slot cIdx.
                        if (info.DataType != "ushort" && info.DataType != "uint")
                        {
                            short sValue = (short)wValue;
                            value = sValue / divisor;
                        }
                        else
                        {
                            value = wValue / divisor;
                        }

                        resp[info.Name][cIdx] = value;
                    }
                }
                cIdx++;
            }

            return resp;
        }

        /// <summary>
        /// Decodes one variable over the inclusive range from..to, stepping one full record at a
        /// time to reach the same word in the next sample.
        /// </summary>
        public static double[] Load(PackageDefinition definition, string name, MemoryStream stream, long from, long to, GetDivisorDelegate divisorDelegate)
        {
            // Monta "cache" de informacoes do campo 
            VariableInfo info = definition[name];

            BinaryReader reader = new BinaryReader(stream);

            // quantas amostras deverão ser lidas.
            long length = GetLenght(from, to);

            // length is an inclusive count, so from 5 to 9 gives 5 entries.
            int fieldsLenght = 2;
            fieldsLenght *= definition.FieldsCount;

            // descobre a posição no pacote
            int pos = info.Position;
            if (pos < 0) throw new ArgumentException("Variable {" + name + "} is not defined in package definition.");
            byte bit = Convert.ToByte(pos % 100);
            bool isBit = bit > 0;
            if (isBit) bit--;                           // Conversão para 0 base index

            // Calcula a word do inicio da variavel
            int idx = pos / 100;
            idx--;                                      // converte de 1 based index para 0 based index.

            // calcula a posição.
            long rawIdx = from * fieldsLenght;

            // word a ser lida
            long initial = rawIdx + idx * 2;
            // initial is the byte of the variable's word in sample from. With FieldsCount 10,
            // Position 300 and from 4, rawIdx is 80 and initial is 84.
            int cIdx = 0;

            double[] samples = new double[length];
            // The loop stops at the end of the stream or after length samples, whichever comes
            // first. Entries it never reaches stay 0.
            try
            {
                // Percorre o pacote atras do campo.
                while (initial < stream.Length)
                {
                    // roda para o campo
                    stream.Position = initial;

                    // Variavel recebente o valor
                    double value = 0.0;
                    ushort wValue = 0;

                    try
                    {
                        wValue = reader.ReadUInt16();
                    }
                    catch (Exception) { wValue = 0; }

                    if (isBit)
                    {
                        // faz a busca do bit desejado
                        value = ((wValue >> bit) & 1) == 1 ? 1 : 0;
                    }
                    else
                    {
                        // busca no cache o divisor dsa variavel
                        double divisor = divisorDelegate(name, cIdx + from);

                        // The divisor is requested for the absolute sample cIdx + from.
                        if (info.DataType != "ushort" && info.DataType != "uint")
                        {
                            short sValue = (short)wValue;
                            value = sValue / divisor;
                        }
                        else
                        {
                            value = wValue / divisor;
                        }
                    }

                    // coloca no retorno
                    samples[cIdx] = value;

                    // incrementa o inicio da proxima word a ler
                    initial += fieldsLenght;


                    // initial has already moved one record ahead to the same word of the next
                    // sample. The loop stops once length entries are filled.
                    if ((++cIdx) >= length)
                    {
                        break;      // termina o loop while.
                    }
                }
            }
            catch
            {
                throw;
            }

            return samples;
        }

        /// <summary>
        /// Decodes several named variables over from..to, seeking each variable's word within each
        /// sample. A repeated name writes into a single shared array, because the array is created
        /// only once.
        /// </summary>
        public static Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream, string[] names, long from, long to, GetDivisorDelegate divisorDelegate)
        {
            BinaryReader reader = new BinaryReader(stream);
            // quantas amostras deverão ser lidas.
            long length = GetLenght(from, to);

            VariableInfo[] infos = new VariableInfo[names.Length];
            Dictionary<string, double[]> values = new Dictionary<string, double[]>();

            int fieldsLenght = 2;
            fieldsLenght *= definition.FieldsCount;

            for (int i = 0; i < names.Length; i++)
            {
                if (!values.ContainsKey(names[i]))
                {
                    // Arrays are sized by GetLenght, while the loop below walks spl from from up
                    // to to.
                    values.Add(names[i], new double[length]);
                }

                infos[i] = definition.GetVariable(names[i]);
            }

            try
            {
                // cIdx is the output slot, while spl is the absolute sample index used for seeking
                // and for the divisor.
                int cIdx = 0;
                // Percorre o pacote atras do campo.
                for (long spl = from; spl <= to; spl++)
                {
                    long rawPosition = spl * fieldsLenght;

                    foreach (VariableInfo info in infos)
                    {
                        // descobre a posição no pacote
                        int pos = info.Position;
                        if (pos < 0) throw new ArgumentException("Variable {" + info.Name + "} is not defined in package definition.");

                        // Calcula a word do inicio da variavel
                        int idx = pos / 100;
                        idx--;                                      // converte de 1 based index para 0 based index.

                        byte bit = Convert.ToByte(pos % 100);
                        bool isBit = bit > 0;
                        if (isBit) bit--;                           // Conversão para 0 base index

                        // roda para o campo
                        stream.Position = rawPosition + idx * 2;

                        // Variavel recebente o valor
                        double value = 0.0;
                        ushort wValue = 0;

                        try
                        {
                            wValue = reader.ReadUInt16();
                        }
                        catch (Exception) { wValue = 0; }

                        if (isBit)
                        {
                            // faz a busca do bit desejado
                            value = ((wValue >> bit) & 1) == 1 ? 1 : 0;

                            // coloca no retorno
                            values[info.Name][cIdx] = value;
                        }
                        else
                        {
                            // busca no cache o divisor dsa variavel
                            double divisor = divisorDelegate(info.Name, spl);

                            if (info.DataType != "ushort" && info.DataType != "uint")
                            {
                                short sValue = (short)wValue;
                                value = sValue / divisor;
                            }
                            else
                            {
                                value = wValue / divisor;
                            }

                            // coloca no retorno

                            values[info.Name][cIdx] = value;
                        }
                    }

                    cIdx++;
                }
            }
            catch
            {
                throw;
            }


            return values;
        }

        /// <summary>
        /// Decodes every variable over from..to. It reads words in sequence from the first sample,
        /// as the single-sample overload does, and cycles through the variables in VariablesName
        /// order.
        /// </summary>
        public static Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream, long from, long to, GetDivisorDelegate divisorDelegate)
        {
            BinaryReader reader = new BinaryReader(stream);
            // quantas amostras deverão ser lidas.
            long length = GetLenght(from, to);

            Dictionary<string, double[]> values = new Dictionary<string, double[]>();

            int fieldsLenght = 2;
            fieldsLenght *= definition.FieldsCount;

            // calcula a posição.
            long initial = from * fieldsLenght;

            // Prepara o indice para indexar os arrays de retorno
            long rawIdx = initial;
            int sIdx = 0;
            int idx = 0;

            // populate dictionary
            VariableInfo[] fieldsInfo = new VariableInfo[definition.Count];
            // Starts at -1 so that the pre-increment fills slot 0 first.
            int count = -1;

            foreach (string name in definition.VariablesName)
            {
                fieldsInfo[++count] = definition[name];
                values.Add(name, new double[length]);// memoria alocada para a resposta
            }

            try
            {
                // Vai para a posição inicial de leitura dos dados
                stream.Position = rawIdx;

                // Percorre o pacote atras do campo.
                while (stream.Position < stream.Length)
                {
                    // inicia a leitura dos dados
                    double value = 0.0;
                    ushort wValue = 0;

                    // pega o descritor de campo.
                    VariableInfo info = fieldsInfo[idx];

                    try
                    {
                        wValue = reader.ReadUInt16();
                    }
                    catch (Exception) { wValue = 0; }
                    // identifica a posição dele no campo.
                    int pos = info.Position;
                    // Here bit is only checked for being nonzero, because a bit word is expanded
                    // whole into the next 16 variables.
                    byte bit = Convert.ToByte(pos % 100);
                    bool isBit = bit > 0;

                    // This advances idx by 16, so the variable order must place the 16 bits of one
                    // word next to each other, bit 0 first.
                    if (isBit)
                    {
                        // Desmembra a word
                        for (int i = 0; i < 16; i++)
                        {
                            // faz a busca do bit desejado
                            value = ((wValue >> i) & 1) == 1 ? 1 : 0;

                            // coloca no retorno
                            values[fieldsInfo[idx].Name][sIdx] = value;

                            idx++;
                        }
                    }
                    else
                    {
                        // busca no cache o divisor dsa variavel
                        double divisor = divisorDelegate(info.Name, sIdx + from);

                        if (info.DataType != "ushort" && info.DataType != "uint")
                        {
                            short sValue = (short)wValue;
                            value = sValue / divisor;
                        }
                        else
                        {
                            value = wValue / divisor;
                        }

                        // coloca no retorno
                        values[info.Name][sIdx] = value;

                        idx++;
                    }

                    // Once every variable of a sample is filled, the next word belongs to the next
                    // sample.
                    if (idx == definition.Count)
                    {
                        sIdx++;
                        idx = 0;
                    }

                    // The loop also ends at the end of the stream, which leaves unread slots at 0.
                    if (sIdx >= length)
                    {
                        break;      // termina o loop while.
                    }
                }
            }
            catch
            {
                throw;
            }
            return values;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// These protected wrappers lock _syncObj and use the instance GetDivisor. This one decodes
        /// every variable at the listed sample indices.
        /// </summary>
        protected Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream, long[] samples)
        {
            Dictionary<string, double[]> retorno;
            lock (_syncObj)
                retorno = Load(definition, stream, definition.VariablesName, samples, GetDivisor);

            return retorno;
        }

        /// <summary>
        /// Returns the column for one variable over samples 0 to TotalSamples - 1. An unknown name
        /// throws before any read.
        /// </summary>
        protected double[] Load(PackageDefinition definition, string name, MemoryStream stream)
        {
            if (!definition.Contains(name)) throw new ArgumentException(name + " is not defined in the given Package Definition.");

            double[] retorno;
            lock (_syncObj)
                retorno = Load(definition, name, stream, 0, TotalSamples - 1, GetDivisor);

            return retorno;
        }

        /// <summary>
        /// Decodes the listed names over the full sample range.
        /// </summary>
        protected Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream, string[] names)
        {
            Dictionary<string, double[]> retorno;
            lock (_syncObj)
                retorno = Load(definition, stream, names, 0, TotalSamples - 1, GetDivisor);

            return retorno;
        }

        /// <summary>
        /// Decodes every variable over the full range, and Explode and the enumerator reach the
        /// stream through these wrappers.
        /// </summary>
        protected Dictionary<string, double[]> Load(PackageDefinition definition, MemoryStream stream)
        {
            Dictionary<string, double[]> retorno;
            lock (_syncObj)
                retorno = Load(definition, stream, 0, TotalSamples - 1, GetDivisor);

            return retorno;
        }

        /// <summary>
        /// Virtual, so derived packages can vary the divisor by sample. The default uses one
        /// divisor per variable, taken from the definition.
        /// </summary>
        protected virtual double GetDivisor(string name, long sample)
        {
            return _definition.GetDivisor(name);
        }

        /// <summary>
        /// Counts the indices between two bounds inclusively, in either order. (3, 7) and (7, 3)
        /// both give 5, and (4, 4) gives 1.
        /// </summary>
        protected static long GetLenght(long from, long to)
        {
            long tmp = from;
            if (from > to)
            {
                tmp = to;
                to = from;
                from = tmp;
            }
            else
            {
                from = tmp;
            }
            long lenght = to - from;

            lenght = lenght == 0 ? 1 : lenght + 1; // pq é 0 based index.

            return lenght;
        }

        /// <summary>
        /// Copies the raw bytes of samples from..to and reports their count in lenght. With
        /// FieldsCount 4 each record is 8 bytes, so from 2 to 5 gives lenght 4, start byte 16 and
        /// 32 bytes.
        /// </summary>
        protected virtual byte[] CropRawData(long from, long to, out long lenght)
        {
            lenght = GetLenght(from, to);
            int count = 2 * Definition.FieldsCount;
            long start = count * from;
            long total = count * lenght;
            byte[] retorno = null;
            BinaryReader reader = new BinaryReader(this._rawData);
            lock (_syncObj)
            {
                // Position is saved and restored, so the crop leaves the stream where other users
                // expect it.
                long lastPos = _rawData.Position;
                _rawData.Position = start;
                // ReadBytes returns fewer bytes than total if the stream ends first.
                retorno = reader.ReadBytes((int)total);
                _rawData.Position = lastPos;
            }
            return retorno;
        }
        #endregion

        #region Public Properties
        public int Version { get { return _version; } }

        public PackageDefinition Definition { get { return _definition; } }

        /// <summary>
        /// Counts whole records only, since integer division drops a trailing partial record. 45
        /// bytes with FieldsCount 10 gives 2 samples. A definition with zero fields gives 0 instead
        /// of dividing by zero.
        /// </summary>
        public long TotalSamples { get { return _definition.FieldsCount == 0 ? 0 : (_rawData.Length / (_definition.FieldsCount * 2)); } }

        /// <summary>
        /// Returns a fresh copy of the stream contents taken under the lock, so changing the array
        /// does not change the package.
        /// </summary>
        public byte[] RawData
        {
            get
            {
                byte[] retorno;
                lock (_syncObj)
                    retorno = _rawData.ToArray();

                return retorno;
            }
        }
        #endregion

        #region Public Methods

        public bool Contains(string name)
        {
            return _definition.Contains(name);
        }

        /// <summary>
        /// Reads a one-sample range from idx to idx, which returns a single-element array.
        /// </summary>
        public double GetValue(string name, long idx)
        {
            double[] retorno;
            lock (_syncObj)
                retorno = Load(_definition, name, _rawData, idx, idx, GetDivisor);

            return retorno[0];
        }

        /// <summary>
        /// Reads the record at idx in sequence, so it needs the variable ordering described on the
        /// single-sample Load.
        /// </summary>
        public double[] GetValues(long idx)
        {
            lock (_syncObj)
                return Load(_definition, _rawData, idx, GetDivisor);
        }

        /// <summary>
        /// No lock here, because the protected Load takes it.
        /// </summary>
        public double[] GetValues(string name)
        {
            return Load(_definition, name, _rawData);
        }

        public double[] GetValues(string name, long from, long to)
        {
            lock (_syncObj)
                return Load(_definition, name, _rawData, from, to, GetDivisor);
        }

        public Dictionary<string, double[]> GetValues(long from, long to)
        {
            lock (_syncObj)
                return Load(_definition, _rawData, from, to, GetDivisor);
        }

        public Dictionary<string, double[]> GetValues(string[] names, long from, long to)
        {
            lock (_syncObj)
                return Load(_definition, _rawData, names, from, to, GetDivisor);
        }

        /// <summary>
        /// The protected overload takes the lock itself.
        /// </summary>
        public Dictionary<string, double[]> GetValues(string[] names)
        {
            return Load(_definition, _rawData, names);
        }


        /// <summary>
        /// indexes need not be sorted or distinct, because each one is decoded independently.
        /// </summary>
        public Dictionary<string, double[]> GetValues(long[] indexes)
        {
            return Load(_definition, _rawData, indexes);
        }

        public Dictionary<string, double[]> GetValues(string[] names, long[] indexes)
        {
            lock (_syncObj)
                return Load(_definition, _rawData, names, indexes, GetDivisor);
        }

        /// <summary>
        /// Decodes every variable over the whole package into one dictionary keyed by variable
        /// name.
        /// </summary>
        public Dictionary<string, double[]> Explode()
        {
            return Load(_definition, _rawData);
        }

        public abstract IPackage GetPackage(long from, long to);

        /// <summary>
        /// Appends another package's records to the end of this one. Both packages must have the
        /// same version and an equal definition, so that record size and layout match.
        /// </summary>
        public virtual void Add(IPackage package)
        {
            if (package.Version != Version) throw new ArgumentException("Could not add a package from a diferent version.");
            if (!package.Definition.Equals(Definition)) throw new ArgumentException("Could not add a package with a diferent xml definition.");

            lock (_syncObj)
            {
                // The caller's Position is restored in finally whether or not the write succeeds.
                long lastPosition = _rawData.Position;
                long lastSize = _rawData.Length;
                try
                {
                    byte[] rawData = package.RawData;
                    _rawData.Seek(0, SeekOrigin.End);
                    _rawData.Write(rawData, 0, rawData.Length);
                }
                catch (Exception ex)
                {
                    // If part of the data was written before the failure, the stream is rebuilt
                    // from its first lastSize bytes, which brings the package back to its former
                    // length before the exception is thrown.
                    if (_rawData.Length > lastSize)
                    {
                        // rolfeback 
                        byte[] raw = _rawData.ToArray();
                        this._rawData.Close();
                        this._rawData.Dispose();

                        _rawData = new MemoryStream(raw, 0, (int)lastSize);
                        throw new Exception("Add package operation fail.", ex);
                    }
                    else if (_rawData.Length < lastSize)
                    {
                        // A stream shorter than before cannot be restored here, so the failure is
                        // reported as corruption.
                        throw new ApplicationException("Add package operation fail. Destination package corrupted.", ex);
                    }
                    throw new Exception("Add package operation fail.", ex);
                }
                finally
                {
                    _rawData.Position = lastPosition;
                }
            }
        }
        /// <summary>
        /// Wraps the model in a temporary Package, appends it through the version and definition
        /// checks, then disposes it.
        /// </summary>
        public virtual void Add(Composite model)
        {
            using (Package pck = new Package(model))
            {
                Add(pck);
            }
        }

        public abstract Composite ToModel();

        public abstract object Clone();

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the definition and the stream, and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this._definition.Dispose();
                    this._rawData.Close();
                    this._rawData.Dispose();
                }
            }

        }

        #endregion

        #region IEnumerable<KeyValuePair<string,double[]>> Members

        /// <summary>
        /// Lazy: each column is decoded only when the enumerator reaches it, each time through the
        /// locking single-variable Load.
        /// </summary>
        public IEnumerator<KeyValuePair<string, double[]>> GetEnumerator()
        {
            string[] names = this._definition.VariablesName;
            foreach (string name in names)
            {
                yield return new KeyValuePair<string, double[]>(name, Load(this._definition, name, this._rawData));
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }


    /// <summary>
    /// Adds one timestamp per sample, so every date-based call first turns dates into sample
    /// indices and then uses the index-based members of BasePackage.
    /// </summary>
    public abstract class BaseTimePackage : BasePackage, ITimePackage
    {
        #region Configuration
        public BaseTimePackage(int version, PackageDefinition definition, byte[] rawData)
            : base(version, definition, rawData)
        { }

        public BaseTimePackage(Composite model)
            : base(model)
        { }
        #endregion

        public abstract override IPackage GetPackage(long from, long to);

        public abstract override object Clone();

        /// <summary>
        /// Maps a date to a sample index in timestamps, which must be sorted ascending for
        /// BinarySearch. An exact match returns its index. Otherwise ~idx is the index of the first
        /// later timestamp, and opt picks the result. With 10:00, 10:05 and 10:10 and the date
        /// 10:07, the search returns ~2, so Exact gives -1, LeftNearest gives 1 and RightNearest
        /// gives 2.
        /// </summary>
        protected int GetDateTimeIdx(DateTime[] timestamps, DateTime date, TimePeekOption opt)
        {
            int idx = Array.BinarySearch(timestamps, date);
            if (idx < 0)
            {
                idx = ~idx;
                switch (opt)
                {
                    case TimePeekOption.Exact:
                        {
                            idx = -1;
                        }
                        break;
                    case TimePeekOption.LeftNearest:
                        {
                            // A date before the first timestamp is clamped to index 0.
                            idx = idx == 0 ? 0 : idx - 1;
                        }
                        break;
                    case TimePeekOption.RightNearest:
                        {
                            // A date after the last timestamp is clamped to the last index.
                            idx = idx == timestamps.Length ? timestamps.Length - 1 : idx;
                        }
                        break;
                }
            }

            return idx;
        }

        protected virtual byte[] CropRawData(DateTime from, DateTime to, out long lenght)
        {
            return CropRawData(from, to, TimePeekOption.Exact, TimePeekOption.Exact, out lenght);
        }

        /// <summary>
        /// Crops the raw bytes by dates. It returns null with lenght 0 when there are no
        /// timestamps, and throws when a bound cannot be matched under its option.
        /// </summary>
        protected virtual byte[] CropRawData(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo, out long lenght)
        {
            DateTime[] dates = Timestamps;
            if (dates == null)
            {
                lenght = 0;
                return null;
            }
            int idx1 = GetDateTimeIdx(dates, from, optFrom);
            if (idx1 < 0) throw new InvalidOperationException("From date: " + from.ToString() + " not found in package timestamps.");

            int idx2 = GetDateTimeIdx(dates, to, optTo);
            if (idx2 < 0) throw new InvalidOperationException("To date: " + to.ToString() + " not found in package timestamps.");

            return CropRawData(idx1, idx2, out lenght);
        }

        #region ITimePackage Members
        /// <summary>
        /// Indices found in this array are used directly as sample indices, so it needs to be
        /// sorted ascending and to line up with the records.
        /// </summary>
        public abstract DateTime[] Timestamps { get; }

        public double[] GetValues(DateTime timestamp)
        {
            return GetValues(timestamp, TimePeekOption.Exact);
        }

        /// <summary>
        /// Reads the single sample at a date, and returns null when there are no timestamps.
        /// </summary>
        public double[] GetValues(DateTime timestamp, TimePeekOption opt)
        {
            DateTime[] dates = Timestamps;
            if (dates == null) return null;

            int idx = GetDateTimeIdx(dates, timestamp, opt);
            if (idx < 0) throw new InvalidOperationException("Timestamp: " + timestamp.ToString() + " not found in package timestamps.");

            return GetValues(idx);
        }

        public double[] GetValues(string name, DateTime from, DateTime to)
        {
            return GetValues(name, from, to, TimePeekOption.Exact, TimePeekOption.Exact);
        }

        /// <summary>
        /// Resolves both bounds to indices, then decodes name over the inclusive index range.
        /// </summary>
        public double[] GetValues(string name, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            DateTime[] dates = Timestamps;
            if (dates == null) return null;

            int idx1 = GetDateTimeIdx(dates, from, optFrom);
            if (idx1 < 0) throw new InvalidOperationException("From date: " + from.ToString() + " not found in package timestamps.");

            int idx2 = GetDateTimeIdx(dates, to, optTo);
            if (idx2 < 0) throw new InvalidOperationException("To date: " + to.ToString() + " not found in package timestamps.");

            return GetValues(name, idx1, idx2);
        }

        public Dictionary<string, double[]> GetValues(DateTime from, DateTime to)
        {
            return GetValues(from, to, TimePeekOption.Exact, TimePeekOption.Exact);
        }

        public Dictionary<string, double[]> GetValues(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            DateTime[] dates = Timestamps;
            if (dates == null) return null;

            int idx1 = GetDateTimeIdx(dates, from, optFrom);
            if (idx1 < 0) throw new InvalidOperationException("From date: " + from.ToString() + " not found in package timestamps.");

            int idx2 = GetDateTimeIdx(dates, to, optTo);
            if (idx2 < 0) throw new InvalidOperationException("To date: " + to.ToString() + " not found in package timestamps.");

            return GetValues(idx1, idx2);
        }

        public Dictionary<string, double[]> GetValues(string[] names, DateTime from, DateTime to)
        {
            return GetValues(names, from, to, TimePeekOption.Exact, TimePeekOption.Exact);
        }

        public Dictionary<string, double[]> GetValues(string[] names, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            DateTime[] dates = Timestamps;
            if (dates == null) return null;

            int idx1 = GetDateTimeIdx(dates, from, optFrom);
            if (idx1 < 0) throw new InvalidOperationException("From date: " + from.ToString() + " not found in package timestamps.");

            int idx2 = GetDateTimeIdx(dates, to, optTo);
            if (idx2 < 0) throw new InvalidOperationException("To date: " + to.ToString() + " not found in package timestamps.");

            return GetValues(names, idx1, idx2);
        }

        /// <summary>
        /// Returns an inclusive copy of timestamps from from to to. When from is greater than to
        /// the result is an empty array.
        /// </summary>
        public DateTime[] GetTimestamps(long from, long to)
        {
            DateTime[] dates = this.Timestamps;
            List<DateTime> retorno = new List<DateTime>();

            for (long i = from; i <= to; i++)
            {
                retorno.Add(dates[i]);
            }
            return retorno.ToArray();
        }

        public DateTime[] GetTimestamps(DateTime from, DateTime to)
        {
            return GetTimestamps(from, to, TimePeekOption.Exact, TimePeekOption.Exact);
        }

        /// <summary>
        /// Converts both dates using their options and returns the inclusive slice of timestamps
        /// between the two indices.
        /// </summary>
        public DateTime[] GetTimestamps(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo)
        {
            int idx1 = GetDateTimeIdx(this.Timestamps, from, optFrom);
            int idx2 = GetDateTimeIdx(this.Timestamps, to, optTo);

            return GetTimestamps(idx1, idx2);
        }

        public DateTime GetTimestamp(long idx)
        {
            return this.Timestamps[idx];
        }

        public abstract ITimePackage GetPackage(DateTime from, DateTime to);
        public abstract ITimePackage GetPackage(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        public abstract void AddSamples(byte[] rawdata, params DateTime[] timestamps);

        public abstract void Add(ITimePackage pack);
        #endregion

        public override void Add(Composite model)
        {
            base.Add(model);
        }

        /// <summary>
        /// Writes Version, the definition's XML text and the raw bytes under the keys the Composite
        /// constructor reads, so the model can rebuild an equal package.
        /// </summary>
        public override Composite ToModel()
        {
            Composite pack = new Composite();
            pack.Properties.Add("Version", Version);
            pack.Properties.Add("Definition", Definition.XmlDefinition);

            Binary raw = new Binary();
            raw.Memory = RawData;
            pack.Add("RawData", raw);

            return pack;
        }

        #region IEnumerable Members

        /// <summary>
        /// Returns the base enumerator of name and column pairs.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        #endregion
    }
}
