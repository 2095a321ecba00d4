using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GALRARIX.OptionsModular;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.DataOutput
{
    ///<summary>Writes the values it is given to the data output file, one "Name=Value" line each in the order they were
    /// added, whenever one of them changes while data output is enabled (e.g. for a video titling program to read).</summary>
    public class DataOutputWriter : IDisposable
    {
        private DataOutputOption m_oOptions;
        private List<KeyValuePair<string, ISourceGeneric<string>>> m_oValues = new List<KeyValuePair<string, ISourceGeneric<string>>>();

        public DataOutputWriter(DataOutputOption TheOptions)
        {
            m_oOptions = TheOptions;
            m_oOptions.Enabled.ValueChanged += Enabled_ValueChanged;
            m_oOptions.OutputFile.ValueChanged += OutputFile_ValueChanged;
        }

        public void AddValue(string Name, ISourceGeneric<string> TheSource)
        {
            m_oValues.Add(new KeyValuePair<string, ISourceGeneric<string>>(Name, TheSource));
            TheSource.DataChanged += Source_DataChanged;
            Write();
        }

        private void Enabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue) { Write(); }
        private void OutputFile_ValueChanged(BaseOptionValue<string> sender, string NewValue) { Write(); }
        private void Source_DataChanged(ISourceGeneric<string> sender, string NewData) { Write(); }

        public void Write()
        {
            if (!m_oOptions.Enabled.Value || m_oOptions.OutputFile.Value == "") return;
            StringBuilder oText = new StringBuilder();
            foreach (KeyValuePair<string, ISourceGeneric<string>> oValue in m_oValues)
            {
                oText.Append(oValue.Key).Append('=').Append(oValue.Value.Data).Append("\r\n");
            }
            try
            {
                File.WriteAllText(m_oOptions.OutputFile.Value, oText.ToString());
            }
            catch (IOException)
            {
                // The reader holds the file just now; the next change writes it again.
            }
        }

        public void Dispose()
        {
            m_oOptions.Enabled.ValueChanged -= Enabled_ValueChanged;
            m_oOptions.OutputFile.ValueChanged -= OutputFile_ValueChanged;
            foreach (KeyValuePair<string, ISourceGeneric<string>> oValue in m_oValues) oValue.Value.DataChanged -= Source_DataChanged;
            m_oValues.Clear();
        }
    }
}
