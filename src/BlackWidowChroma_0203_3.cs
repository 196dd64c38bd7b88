namespace Configurator.BlackWidowChroma_0203_3
{
    using Common.Configurator;
    using Common.DeviceDetection;
    using Common.Internal;
    using System.Collections.Generic;

    /// <summary>
    /// Configurator for edition 3 of the BlackWidowChroma_0203 family; the feature list and feature
    /// implementation are shared with the family, only the device instance is edition-specific.
    /// </summary>
    public class BlackWidowChroma_0203_3 : BaseConfigurator
    {
        /// <summary>
        /// A reference to my factory-created feature set
        /// </summary>
        private readonly Configurator.BlackWidowChroma_0203.BlackWidowChroma_0203FeatureImpl _implementation;

        /// <summary>
        /// Initializes a new instance of the <see cref="BlackWidowChroma_0203_3"/> class.
        /// </summary>
        /// <param name="logger">The logging service</param>
        /// <param name="connectedDevices">A reference to what is currently connected. (for fast lookup)</param>
        /// <param name="instance">The device instance.</param>
        public BlackWidowChroma_0203_3(
            ITextLogger logger,
            IThreadSafeList<ConnectedDevice> connectedDevices,
            BlackWidowChroma_0203_3DeviceInstance instance,
            Configurator.BlackWidowChroma_0203.BlackWidowChroma_0203FeatureList features,
            Configurator.BlackWidowChroma_0203.BlackWidowChroma_0203FeatureImpl implementation)
            : base(logger, connectedDevices)
        {
            this.Features.AddRange(features);
            this.DeviceInstance = instance;
            _implementation = implementation;
            // The implementation gets a back-reference to this configurator, so the shared
            // implementation works against whichever edition constructed it last.
            _implementation.Configurator = this;
        }

        /// <summary>
        /// Perform an IConfiguratorCommand.
        /// </summary>
        /// <typeparam name="TFeature">The feature to use: i.e. Configurator.
        /// IFeatureSynapseMouseProFeature</typeparam>
        /// <param name="command">The command to execute this one time</param>
        /// <returns>If the command had no errors</returns>
        public override bool DoCommand<TFeature, TResult>(IConfiguratorCommand<TFeature, TResult> command)
        {
            if (command.CanExecute(this))
            {
                // If the implementation does not implement IFeatureResolver<TFeature>, the "as"
                // cast passes null to Execute rather than throwing here.
                command.Execute(_implementation as IFeatureResolver<TFeature>);
            }

            // Success is judged only by the command's Error text, so a command that CanExecute
            // rejected still reports true unless it set an error.
            return string.IsNullOrEmpty(command.Error);
        }
    }
}
