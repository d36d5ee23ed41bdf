/*
 * Holds one report's modification bytes and related input buffers, each stored with its own byte
 * count, together with a base category, a hidden flag and the input history. Every Add method
 * replaces a buffer and its count together, and the getters return the stored values as they are.
 * The global using lines make OZZFormInputs, OZEFormInputsForwardMap, OZCEFormInput and
 * CPropInputCalculator names for this same class throughout the compilation.
 */
global using OZZFormInputs = COZModiManager;
global using OZEFormInputsForwardMap = COZModiManager;
global using OZCEFormInput = COZModiManager;
global using CPropInputCalculator = COZModiManager;

using OZ.Util;

    internal class COZModiManager
    {
        /// <summary>
        /// Each buffer stays null and each size 0 until its Add method runs, so a getter called
        /// earlier returns null or 0.
        /// </summary>
        private byte[] _modi;
        private byte[] _changeParam;
        private byte[] _inputData;
        private byte[] _cudData;
        private byte[] _inputData2;
        private int _modiSize;
        private int _changeParamSize;
        private int _inputDataSize;
        private int _cudDataSize;
        private int _inputData2Size;
        private string _baseCategory;
        private bool _hidden;
        public bool _changed;
        /// <summary>
        /// The input history read with the data, oldest first.
        /// </summary>
        public OZList<oz.viewer.ozz.COZZHistory> m_histories = new OZList<oz.viewer.ozz.COZZHistory>();
        /// <summary>
        /// True when each history record carries its own input data.
        /// </summary>
        public bool m_bHasHistory;

        public COZModiManager()
        {
            _modiSize = 0;
            _changeParamSize = 0;
            _inputDataSize = 0;
            _cudDataSize = 0;
            _inputData2Size = 0;
            _baseCategory = "";
            _hidden = false;
            _changed = false;
        }

        public void SetBaseCategory(string strCategory)
        {
            _baseCategory = strCategory;
        }

        public string GetBaseCategory()
        {
            return _baseCategory;
        }

        /// <summary>
        /// The size kept is nCount as passed, not read back from the stored array. The other Add
        /// methods follow this pattern for their own fields, and each call discards the previous
        /// buffer.
        /// </summary>
        public void AddModi(byte[] pByte, int nCount)
        {
            _modi = COZUtil.Clone(pByte, nCount);
            _modiSize = nCount;
        }

        public void AddChangeParam(byte[] pByte, int nCount)
        {
            _changeParam = COZUtil.Clone(pByte, nCount);
            _changeParamSize = nCount;
        }

        public void AddInputData(byte[] pByte, int nCount)
        {
            _inputData = COZUtil.Clone(pByte, nCount);
            _inputDataSize = nCount;
        }

        public void AddCUDData(byte[] pByte, int nCount)
        {
            _cudData = COZUtil.Clone(pByte, nCount);
            _cudDataSize = nCount;
        }

        /// <summary>
        /// Returns the stored array itself, so writing into it changes what later calls see. Xyfq
        /// returns the same array.
        /// </summary>
        public byte[] GetModi()
        {
            return _modi;
        }

        public byte[] GetChangeParam()
        {
            return _changeParam;
        }

        public byte[] GetInputData()
        {
            return _inputData;
        }

        public byte[] GetCUDData()
        {
            return _cudData;
        }

        /// <summary>
        /// GetModiSize and GetModiLength both return _modiSize. The Size and Length pairs for
        /// change parameters, input data and CUD data likewise read one field each.
        /// </summary>
        public int GetModiSize()
        {
            return _modiSize;
        }

        public int GetChangeParamSize()
        {
            return _changeParamSize;
        }

        public int GetInputDataSize()
        {
            return _inputDataSize;
        }

        public int GetCUDDataSize()
        {
            return _cudDataSize;
        }

        public int GetInputData2Size()
        {
            return _inputData2Size;
        }

        public bool IsHidden()
        {
            return _hidden;
        }

        public void SetHidden(bool b)
        {
            _hidden = b;
        }

        public void AddInputData2(byte[] pByte, int nCount)
        {
            _inputData2 = COZUtil.Clone(pByte, nCount);
            _inputData2Size = nCount;
        }

        public byte[] GetInputData2()
        {
            return _inputData2;
        }
    

        public int GetModiLength()
        {
            return _modiSize;
        }

        public int GetChangeParamLength()
        {
            return _changeParamSize;
        }

        public int GetInputDataLength()
        {
            return _inputDataSize;
        }

        public int GetCUDDataLength()
        {
            return _cudDataSize;
        }

        /// <summary>
        /// XAfq to Xwfq repeat existing accessors. XAfq matches IsHidden, Xyfq GetModi, Xsfq
        /// GetCUDData and Xqfq GetChangeParam. Xufq and Xxfq give the input data and its size, and
        /// Xvfq and Xwfq the second input data and its size.
        /// </summary>
        public bool XAfq()
        {
            return _hidden;
        }

        public byte[] Xyfq()
        {
            return _modi;
        }

        public byte[] Xsfq()
        {
            return _cudData;
        }

        public byte[] Xqfq()
        {
            return _changeParam;
        }

        public byte[] Xufq()
        {
            return _inputData;
        }

        public int Xxfq()
        {
            return _inputDataSize;
        }

        public byte[] Xvfq()
        {
            return _inputData2;
        }

        public int Xwfq()
        {
            return _inputData2Size;
        }

        /// <summary>
        /// Gives the live m_histories list, so changes made through it affect this object; xvqQ
        /// below gives m_bHasHistory.
        /// </summary>
        public OZList<oz.viewer.ozz.COZZHistory> xuqQ
        {
            get { return m_histories; }
        }

        public bool xvqQ
        {
            get { return m_bHasHistory; }
        }
    }
