namespace Configurator
{
    /// <summary>A device's basic lighting effect.</summary>
    public interface IFeatureBasicEffectFeature
    {
        /// <summary>Gets or sets the effect's name.</summary>
        string BasicEffect { get; set; }
    }
}
