namespace Configurator.BlackWidowChroma_0203
{
    using System;
    using System.Collections.Generic;

    /// <summary>The features every edition of this family supports.</summary>
    public class BlackWidowChroma_0203FeatureList : List<Type>
    {
        public BlackWidowChroma_0203FeatureList()
        {
            this.Add(typeof(IFeatureBasicEffectFeature));
        }
    }
}
