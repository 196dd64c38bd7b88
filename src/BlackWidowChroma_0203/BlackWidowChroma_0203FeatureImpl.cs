namespace Configurator.BlackWidowChroma_0203
{
    using Common.Configurator;
    using Common.Internal;
    using System;

    /// <summary>The family's feature implementation, run against its current configurator.</summary>
    public class BlackWidowChroma_0203FeatureImpl : IFeatureResolver<IFeatureBasicEffectFeature>, IFeatureBasicEffectFeature
    {
        private string _basicEffect;

        /// <summary>Gets or sets the configurator whose device this works against.</summary>
        public BaseConfigurator Configurator { get; set; }

        /// <summary>Gets or sets the effect; only a name the device instance supports, matched exactly.</summary>
        public string BasicEffect
        {
            get
            {
                return _basicEffect;
            }

            set
            {
                if (!((ISupportedBasicEffectInstance)this.Configurator.DeviceInstance).SupportedBasicEffects.Contains(value))
                {
                    throw new ArgumentException("Unsupported basic effect: " + value);
                }

                _basicEffect = value;
                this.Configurator.Logger.Log("Basic effect set: " + value);
            }
        }

        public IFeatureBasicEffectFeature Resolve()
        {
            return this;
        }
    }
}
