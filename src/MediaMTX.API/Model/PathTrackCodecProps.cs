using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;
using System;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// PathTrackCodecProps
    /// </summary>
    public class PathTrackCodecProps : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsAV1">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsAV1 pathTrackCodecPropsAV1)
        {
            // Each constructor sets exactly one variant and leaves the other eight null, so the
            // variant in use is the one non-null property. There is no parameterless constructor.
            // Passing null still leaves all nine null.
            PathTrackCodecPropsAV1 = pathTrackCodecPropsAV1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsVP9">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsVP9 pathTrackCodecPropsVP9)
        {
            PathTrackCodecPropsVP9 = pathTrackCodecPropsVP9;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsH265">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsH265 pathTrackCodecPropsH265)
        {
            PathTrackCodecPropsH265 = pathTrackCodecPropsH265;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsH264">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsH264 pathTrackCodecPropsH264)
        {
            PathTrackCodecPropsH264 = pathTrackCodecPropsH264;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsOpus">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsOpus pathTrackCodecPropsOpus)
        {
            PathTrackCodecPropsOpus = pathTrackCodecPropsOpus;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsMPEG4Audio">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsMPEG4Audio pathTrackCodecPropsMPEG4Audio)
        {
            PathTrackCodecPropsMPEG4Audio = pathTrackCodecPropsMPEG4Audio;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsAC3">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsAC3 pathTrackCodecPropsAC3)
        {
            PathTrackCodecPropsAC3 = pathTrackCodecPropsAC3;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsG711">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsG711 pathTrackCodecPropsG711)
        {
            PathTrackCodecPropsG711 = pathTrackCodecPropsG711;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecProps" /> class.
        /// </summary>
        /// <param name="pathTrackCodecPropsLPCM">required.</param>
        public PathTrackCodecProps(PathTrackCodecPropsLPCM pathTrackCodecPropsLPCM)
        {
            PathTrackCodecPropsLPCM = pathTrackCodecPropsLPCM;
        }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsAV1
        /// </summary>
        public PathTrackCodecPropsAV1 PathTrackCodecPropsAV1 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsVP9
        /// </summary>
        public PathTrackCodecPropsVP9 PathTrackCodecPropsVP9 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsH265
        /// </summary>
        public PathTrackCodecPropsH265 PathTrackCodecPropsH265 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsH264
        /// </summary>
        public PathTrackCodecPropsH264 PathTrackCodecPropsH264 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsOpus
        /// </summary>
        public PathTrackCodecPropsOpus PathTrackCodecPropsOpus { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsMPEG4Audio
        /// </summary>
        public PathTrackCodecPropsMPEG4Audio PathTrackCodecPropsMPEG4Audio { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsAC3
        /// </summary>
        public PathTrackCodecPropsAC3 PathTrackCodecPropsAC3 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsG711
        /// </summary>
        public PathTrackCodecPropsG711 PathTrackCodecPropsG711 { get; set; }

        /// <summary>
        /// Gets or Sets PathTrackCodecPropsLPCM
        /// </summary>
        public PathTrackCodecPropsLPCM PathTrackCodecPropsLPCM { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Prints no member values, so the output is the same whichever variant is set.
            var sb = new StringBuilder();
            sb.Append("class PathTrackCodecProps {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

          /// <summary>
          /// To validate all properties of the instance
          /// </summary>
          /// <param name="validationContext">Validation context</param>
          /// <returns>Validation Result</returns>
          System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
          {
          // No checks are made, so validation passes whether zero, one or several variants are
          // set. The public setters allow any of these states.
          yield break;
          }
    }
}
