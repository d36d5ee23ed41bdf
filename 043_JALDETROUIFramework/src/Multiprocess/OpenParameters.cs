using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// The input of a screen opened in another process (a DialogParameter's Input), carried as its
    /// serialized form.
    /// </summary>
    [Serializable]
    public class OpenParameters
    {
        public byte[] Content { get; set; }

        /// <summary>
        /// The input as it was handed to OpenParameter.To.
        /// </summary>
        public object ToInput()
        {
            if (this.Content == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream(this.Content))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }

    public static class OpenParameter
    {
        /// <summary>
        /// Makes the open parameters of a screen input; the input and what it holds must be
        /// serializable.
        /// </summary>
        public static OpenParameters To(object input)
        {
            OpenParameters parameters = new OpenParameters();
            if (input != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(stream, input);
                    parameters.Content = stream.ToArray();
                }
            }
            return parameters;
        }
    }
}
