using System;
using System.Collections.Generic;



/// <summary>
/// 
/// 검색을 수행할 때 사용하는 옵션, 검색 진행 위치를 저장한다.
/// 
/// </summary>

namespace oz.viewer.opt
{
    /// <summary>
    /// Holds where a search currently stands: the list index, the page component, the child index
    /// within it, and whether the search is just starting.
    /// </summary>
    class OZSearchOpt
    {
        int vPage;
        int hPage;
        /// <summary>
        /// Null after a reset until a component is set.
        /// </summary>
        OZPage hcComp;
        int child;
        bool first;
        public OZSearchOpt()
        {
            // Calling Init here gives a new instance the same start position as one that has been
            // reset.
            Init();
        }
		/// <summary>
		/// 초기화 메소드, 검색 조건을 초기화한다
		/// </summary>
        public void Init()
        {
            vPage = 0;
            hPage = 0;
            child = 0;
            hcComp = null;
            // Indexes return to 0 and first stays true until set otherwise, so the next search
            // starts from the beginning.
            first = true;
        }
		/// <summary>
		/// 검색을 수행하기 시작한 SVRendering 객체의 list 상의 index를 리턴한다
		/// </summary>
        public int getVPage()
        {
            return vPage;
        }
		/// <summary>
		/// 검색을 수행하기 시작한 HPageComp객체의 index를 리턴한다.
		/// </summary>
        public int getHPage()
        {
            return hPage;
        }
		/// <summary>
		/// 검색 수행 시작 여부를 확인하는 메소드
		/// </summary>
        public Boolean isFirst()
        {
            return first;
        }
		/// <summary>
		/// 검색을 시작한 HPageComp의 자식 객체 index 리턴
		/// </summary>
        public int getChild()
        {
            return child;
        }
		/// <summary>
		/// 검색 시작 여부 설정
		/// </summary>
        public void setFirst(Boolean b)
        {
            first = b;
        }
		/// <summary>
		/// 검색을 시작한 HPageComp 리턴
		/// </summary>
        public OZPage getHCComp()
        {
            return hcComp;
        }
		/// <summary>
		/// 검색을 시작한 HPageComp 지정
		/// </summary>
        public void setHCComp(OZPage ahcComp)
        {
            this.hcComp = ahcComp;
        }
		/// <summary>
		/// 검색을 시작한 HPageComp의 자식 컴포넌트 index 설정
		/// </summary>
        public void setChild(int achild)
        {
            this.child = achild;
        }
		/// <summary>
		/// 검색을 시작한 HPageComp index 설정
		/// </summary>
        public void setHPage(int page)
        {
            this.hPage = page;
        }
		/// <summary>
		/// 검색을 시작한 SVRendering의 List index 설정
		/// </summary>
        public void setVPage(int page)
        {
            this.vPage = page;
        }
    }
}
