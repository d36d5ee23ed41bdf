using System.Collections;

namespace Cylerel.Controls
{
    /// <summary>
    /// 가상화에 대한 기본적인 기능을 제공하는 클래스입니다.
    /// </summary>
    public abstract class VirtualizatorBase
    {

        private IList originalItemsSource;
        /// <summary>
        /// PageVirtualizator replaces this with the items of the selected page before asking the
        /// grid adapter to rebind.
        /// </summary>
        private IEnumerable collectionForVirtualizing;
        /// <summary>
        /// Set by InitializeVirtualizator in each derived class and null until then, so members
        /// that read it must not run earlier.
        /// </summary>
        private CommonDataGrid commonDataGrid;
        
        /// <summary>
        /// 가상화할 데이터 소스를 가져오거나 설정합니다.
        /// </summary>
        public IEnumerable CollectionForVirtualizing
        {
            get { return collectionForVirtualizing; }
            set { collectionForVirtualizing = value; }
        }

        /// <summary>
        /// 가상화 기능을 수행할 CommonDataGrid를 가져옵니다.
        /// </summary>
        protected CommonDataGrid CommonDataGrid
        {
            get { return commonDataGrid; }
            set { commonDataGrid = value; }
        }
        
        /// <summary>
        /// CommonDataGrid가 로드되었을 때 수행할 작업을 설정합니다.
        /// </summary>
        internal abstract void CommonDataGridIsLoaded();

        /// <summary>
        /// 가상화기를 초기화합니다.
        /// </summary>
        /// <param name="commonDataGrid">가상화 기능을 수행할 <see cref="CommonDataGrid"/></param>
        internal abstract void InitializeVirtualizator(CommonDataGrid commonDataGrid);
    }
}
