/*
 * ProductInfo holds one product's listing data (names, link, image path, sales counts, price,
 * rating, position and open date) as bindable properties. Every setter stores the new value and
 * then calls OnPropertyChanged from NotifyPropertyChangedBase with that property's name. The
 * constructor gives each field a starting value by writing the backing fields directly. It reads
 * most numeric defaults from BinaryResources and sets OpenDate to the current local time.
 */
namespace App
{
    using System;
    public sealed class ProductInfo : NotifyPropertyChangedBase
    {
        private string _imagePath;
        public string ImagePath
        {
            get
            {
                return this._imagePath;
            }
            set
            {
                // The setter does not compare against the old value, so assigning an unchanged
                // path still calls OnPropertyChanged; the same holds for every property here.
                this._imagePath = value;
                // The name passed on is looked up by numeric key in StringResources rather than
                // written inline, so renaming the property does not change the name sent; each
                // property uses its own key.
                OnPropertyChanged(StringResources.ReadString(39860));
            }
        }

        private string _mallName;
        public string MallName
        {
            get
            {
                return this._mallName;
            }
            set
            {
                this._mallName = value;
                OnPropertyChanged(StringResources.ReadString(39879));
            }
        }

        private string _productName;
        public string ProductName
        {
            get
            {
                return this._productName;
            }
            set
            {
                this._productName = value;
                OnPropertyChanged(StringResources.ReadString(7142));
            }
        }

        private long _reviewCnt;
        /// <summary>
        /// The constructor never sets _reviewCnt, so ReviewCnt reads 0 until a caller assigns it.
        /// </summary>
        public long ReviewCnt
        {
            get
            {
                return this._reviewCnt;
            }
            set
            {
                this._reviewCnt = value;
                OnPropertyChanged(StringResources.ReadString(39481));
            }
        }

        private double _starCnt;
        /// <summary>
        /// Declared as double, unlike the long counts around it; the constructor leaves it at 0.0.
        /// </summary>
        public double StarCnt
        {
            get
            {
                return this._starCnt;
            }
            set
            {
                this._starCnt = value;
                OnPropertyChanged(StringResources.ReadString(39896));
            }
        }

        private string _productLink;
        public string ProductLink
        {
            get
            {
                return this._productLink;
            }
            set
            {
                this._productLink = value;
                OnPropertyChanged(StringResources.ReadString(39911));
            }
        }

        private int _page;
        public int Page
        {
            get
            {
                return this._page;
            }
            set
            {
                this._page = value;
                OnPropertyChanged(StringResources.ReadString(39934));
            }
        }

        private int _index;
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
                OnPropertyChanged(StringResources.ReadString(36338));
            }
        }

        private bool _isOverSeaTp;
        public bool IsOverSeaTp
        {
            get
            {
                return this._isOverSeaTp;
            }
            set
            {
                this._isOverSeaTp = value;
                OnPropertyChanged(StringResources.ReadString(39943));
            }
        }

        private long _cumulationSaleCount;
        /// <summary>
        /// The lower-case name is used as it stands; its starting value comes from an Int32
        /// resource read, widened to long.
        /// </summary>
        public long cumulationSaleCount
        {
            get
            {
                return this._cumulationSaleCount;
            }
            set
            {
                this._cumulationSaleCount = value;
                OnPropertyChanged(StringResources.ReadString(39966));
            }
        }

        private long _recentSaleCount;
        public long recentSaleCount
        {
            get
            {
                return this._recentSaleCount;
            }
            set
            {
                this._recentSaleCount = value;
                OnPropertyChanged(StringResources.ReadString(40005));
            }
        }

        private long _totalSalesAmt;
        public long TotalSalesAmt
        {
            get
            {
                return this._totalSalesAmt;
            }
            set
            {
                this._totalSalesAmt = value;
                OnPropertyChanged(StringResources.ReadString(38348));
            }
        }

        private long _price;
        public long Price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
                OnPropertyChanged(StringResources.ReadString(7165));
            }
        }

        private System.DateTime _openDate;
        public System.DateTime OpenDate
        {
            get
            {
                return this._openDate;
            }
            set
            {
                this._openDate = value;
                // OpenDate alone passes nameof(OpenDate), so the name it sends follows the
                // property name at compile time rather than a resource key.
                OnPropertyChanged(nameof(OpenDate));
            }
        }
        /// <summary>
        /// The constructor writes backing fields, not properties, so building an instance calls
        /// OnPropertyChanged zero times.
        /// </summary>
        public ProductInfo()
        {
            // The four string fields start as string.Empty, so their getters return a non-null
            // value until a caller assigns null.
            this._imagePath = string.Empty;
            this._mallName = string.Empty;
            this._productName = string.Empty;
            this._productLink = string.Empty;
            // Any non-zero Int32 at this offset makes IsOverSeaTp true; only zero gives false.
            this._isOverSeaTp = BinaryResources.ReadInt32(8564) != 0;
            this._index = BinaryResources.ReadInt32(8568);
            this._page = BinaryResources.ReadInt32(8572);
            // _totalSalesAmt, _cumulationSaleCount, _recentSaleCount and _price are long, but
            // their starting values come from ReadInt32, so they begin within the Int32 range
            // until a setter assigns a larger one.
            this._totalSalesAmt = BinaryResources.ReadInt32(8576);
            this._cumulationSaleCount = BinaryResources.ReadInt32(8580);
            this._recentSaleCount = BinaryResources.ReadInt32(8584);
            this._price = BinaryResources.ReadInt32(8588);
            // OpenDate starts from DateTime.Now rather than default(DateTime).
            this._openDate = DateTime.Now;
        }
    }
}
