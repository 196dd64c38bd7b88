namespace Configurator.BlackWidowChroma_0203_3
{
    using Common.Internal;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Static description of edition 3 (product 515) of this keyboard; every value except the two
    /// lists is a constant.
    /// </summary>
    public class BlackWidowChroma_0203_3DeviceInstance : IDeviceInstance, IKeyboardInstance, ISupportedBasicEffectInstance

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BlackWidowChroma_0203_3DeviceInstance"/> class.
        /// </summary>
        public BlackWidowChroma_0203_3DeviceInstance()
        {
            this.Supported_Layouts = new List<uint>();

            // The default layout is added first, so Supported_Layouts always starts with it and
            // lists it in addition to the five regional layouts.
            this.Supported_Layouts.Add(this.Default_Layout);
            this.Supported_Layouts.Add(Contract.Common.Layout.RUSSIAN);
            this.Supported_Layouts.Add(Contract.Common.Layout.UNITEDKINGDOM);
            this.Supported_Layouts.Add(Contract.Common.Layout.FRENCH);
            this.Supported_Layouts.Add(Contract.Common.Layout.GERMAN);
            this.Supported_Layouts.Add(Contract.Common.Layout.NORDIC);

            // Effect names are plain lowercase strings; callers must match them exactly.
            this.SupportedBasicEffects = new List<string> { "static", "breathing", "spectrum", "reactive", "wave", "ripple", "fire", "starlight", "audiometer", "ambient", "colorwheel" };
        }

        /// <summary>
        /// Gets the edition ID.
        /// </summary>
        public uint Edition_ID
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Gets the product ID.
        /// </summary>
        public uint Product_ID
        {
            get
            {
                return 515;
            }
        }

        /// <summary>
        /// Gets the SKU ID.
        /// </summary>
        public string SKU_ID
        {
            get
            {
                // This edition has no SKU, so an empty string is returned rather than null.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the vendor ID.
        /// </summary>
        public uint Vendor_ID
        {
            get
            {
                return Constants.IXTELIN_VID;
            }
        }

        /// <summary>
        /// Gets the base product ID.
        /// </summary>
        public uint Base_Product_ID
        {
            get
            {
                // Zero here means no base product is given for this edition.
                return 0;
            }
        }

        /// <summary>
        /// Gets the friendly name.
        /// </summary>
        public string Name
        {
            get
            {
                return "Ixtelin BlackWidow Chroma Call Of Duty";
            }
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        public uint Type
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wireless.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is wireless; otherwise, <c>false</c>.
        /// </value>
        public bool IsWireless
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the default keyboard layout LOCALE.
        /// </summary>
        public uint Default_Layout
        {
            get
            {
                return Contract.Common.Layout.ENGLISH;
            }
        }

        /// <summary>
        /// Gets the supported keyboard layouts [LOCALES]
        /// </summary>
        public List<uint> Supported_Layouts
        {
            // The setter is private, but the list itself is mutable and shared by every consumer
            // of the singleton instance.
            get;
            private set;
        }

        /// <summary>
        /// Gets the supported basic effects.
        /// </summary>
        public List<string> SupportedBasicEffects
        {
            get;
            private set;
        }
    }
}
