/*
 * Holds one nested protobuf message of output settings inside VRaySettings as a flat set of int,
 * float, bool and string fields plus one repeated list, each kept in a private backing field
 * behind a property. Values come in through the setters, through the copy constructor that Clone
 * uses, or through the static Parser. They are read back through the same properties, compared by
 * Equals, mixed by GetHashCode and printed by ToString. Every string setter rejects null, so each
 * string field starts empty and never becomes null. Equals and GetHashCode rely on that when they
 * compare strings or read Length without null checks. Reflection reaches the message's shape
 * through Descriptor, which picks this type by its position among the parent's nested types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Zenlerel.Telemetrics.Vray {
  public sealed partial class VRaySettings : pb::IMessage<VRaySettings> {
    public static partial class Types {
      public sealed partial class SettingsOutput : pb::IMessage<SettingsOutput> {
        /// <summary>
        /// Each FieldNumber constant is the protobuf field number for the property that follows it.
        /// Each scalar property simply reads or writes its private backing field with no range
        /// check. So an int such as ImgWidth accepts zero and negative values alike, and zero is
        /// also what a freshly built message holds.
        /// </summary>
        public const int ImgWidthFieldNumber = 29497147;
        private int imgWidth_;
        /// <summary>
        /// The DebuggerNonUserCode attribute, repeated on every member here, makes debuggers treat
        /// the member as non-user code and step over it rather than into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ImgWidth {
          get { return imgWidth_; }
          set {
            imgWidth_ = value;
          }
        }

        public const int ImgHeightFieldNumber = 67075611;
        private int imgHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ImgHeight {
          get { return imgHeight_; }
          set {
            imgHeight_ = value;
          }
        }

        public const int ImgPixelAspectFieldNumber = 22963163;
        /// <summary>
        /// Float fields default to 0F. Equals compares them with != and GetHashCode skips them when
        /// they equal 0F, so a value of -0F, which compares equal to 0F, adds nothing to the hash
        /// either.
        /// </summary>
        private float imgPixelAspect_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ImgPixelAspect {
          get { return imgPixelAspect_; }
          set {
            imgPixelAspect_ = value;
          }
        }

        public const int ImgFileFieldNumber = 67677615;
        /// <summary>
        /// Starts as the empty string rather than null, and the setter below keeps it non-null from
        /// then on.
        /// </summary>
        private string imgFile_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ImgFile {
          get { return imgFile_; }
          set {
            // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
            // unchanged. Assigning null therefore fails before the field is touched, leaving the
            // old string in place. This is what lets GetHashCode read ImgFile.Length safely.
            imgFile_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int ImgDirFieldNumber = 68541154;
        private string imgDir_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ImgDir {
          get { return imgDir_; }
          set {
            imgDir_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int ImgFileNeedFrameNumberFieldNumber = 66323044;
        /// <summary>
        /// Bool fields default to false, and GetHashCode mixes one in only when it is true.
        /// </summary>
        private bool imgFileNeedFrameNumber_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgFileNeedFrameNumber {
          get { return imgFileNeedFrameNumber_; }
          set {
            imgFileNeedFrameNumber_ = value;
          }
        }

        public const int ImgSeparateAlphaFieldNumber = 26319731;
        private bool imgSeparateAlpha_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgSeparateAlpha {
          get { return imgSeparateAlpha_; }
          set {
            imgSeparateAlpha_ = value;
          }
        }

        public const int ImgNoAlphaFieldNumber = 85711271;
        private bool imgNoAlpha_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgNoAlpha {
          get { return imgNoAlpha_; }
          set {
            imgNoAlpha_ = value;
          }
        }

        public const int ImgDontSaveRgbChannelFieldNumber = 47177737;
        private bool imgDontSaveRgbChannel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgDontSaveRgbChannel {
          get { return imgDontSaveRgbChannel_; }
          set {
            imgDontSaveRgbChannel_ = value;
          }
        }

        public const int ImgSaveVelocityZeroBaseFieldNumber = 69337853;
        private bool imgSaveVelocityZeroBase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgSaveVelocityZeroBase {
          get { return imgSaveVelocityZeroBase_; }
          set {
            imgSaveVelocityZeroBase_ = value;
          }
        }

        public const int ImgDeepFileFieldNumber = 57953072;
        private bool imgDeepFile_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgDeepFile {
          get { return imgDeepFile_; }
          set {
            imgDeepFile_ = value;
          }
        }

        public const int ImgRawFileFieldNumber = 10163447;
        private bool imgRawFile_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool ImgRawFile {
          get { return imgRawFile_; }
          set {
            imgRawFile_ = value;
          }
        }

        public const int ImgRawFileVFBFieldNumber = 18679114;
        private int imgRawFileVFB_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ImgRawFileVFB {
          get { return imgRawFileVFB_; }
          set {
            imgRawFileVFB_ = value;
          }
        }

        public const int AnimStartFieldNumber = 56671600;
        /// <summary>
        /// AnimStart and AnimEnd are kept as free text: nothing here parses them, orders them
        /// against each other, or checks them against FrameStart or Frames. Any non-null string,
        /// including empty, is accepted.
        /// </summary>
        private string animStart_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AnimStart {
          get { return animStart_; }
          set {
            animStart_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int AnimEndFieldNumber = 66632544;
        private string animEnd_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AnimEnd {
          get { return animEnd_; }
          set {
            animEnd_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int AnimFramePaddingFieldNumber = 29860881;
        /// <summary>
        /// Stored as given. A zero, negative or very large padding is not rejected here.
        /// </summary>
        private int animFramePadding_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AnimFramePadding {
          get { return animFramePadding_; }
          set {
            animFramePadding_ = value;
          }
        }

        public const int AnimRenumberOnFieldNumber = 38098346;
        private bool animRenumberOn_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool AnimRenumberOn {
          get { return animRenumberOn_; }
          set {
            animRenumberOn_ = value;
          }
        }

        public const int AnimRenumberStartFieldNumber = 21365371;
        /// <summary>
        /// AnimRenumberStart, AnimRenumberStep and AnimRenFrameStart are independent floats, and
        /// nothing here ties their values to AnimRenumberOn.
        /// </summary>
        private float animRenumberStart_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AnimRenumberStart {
          get { return animRenumberStart_; }
          set {
            animRenumberStart_ = value;
          }
        }

        public const int AnimRenumberStepFieldNumber = 24393534;
        private float animRenumberStep_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AnimRenumberStep {
          get { return animRenumberStep_; }
          set {
            animRenumberStep_ = value;
          }
        }

        public const int AnimRenFrameStartFieldNumber = 42733705;
        private float animRenFrameStart_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AnimRenFrameStart {
          get { return animRenFrameStart_; }
          set {
            animRenFrameStart_ = value;
          }
        }

        public const int FrameStartFieldNumber = 55206368;
        private int frameStart_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int FrameStart {
          get { return frameStart_; }
          set {
            frameStart_ = value;
          }
        }

        public const int FramesPerSecondFieldNumber = 16394141;
        private float framesPerSecond_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FramesPerSecond {
          get { return framesPerSecond_; }
          set {
            framesPerSecond_ = value;
          }
        }

        public const int FramesFieldNumber = 31567716;
        /// <summary>
        /// Frames is another unvalidated string, held separately from the int FrameStart and the
        /// float FramesPerSecond above. Setting one does not change the others.
        /// </summary>
        private string frames_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Frames {
          get { return frames_; }
          set {
            frames_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int RgnLeftFieldNumber = 34971815;
        /// <summary>
        /// RgnLeft through RgnHeight are floats, while RLeft through RHeight further down are ints.
        /// The two sets are stored independently, and nothing in this class converts one into the
        /// other or keeps them in step.
        /// </summary>
        private float rgnLeft_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RgnLeft {
          get { return rgnLeft_; }
          set {
            rgnLeft_ = value;
          }
        }

        public const int RgnWidthFieldNumber = 67503430;
        private float rgnWidth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RgnWidth {
          get { return rgnWidth_; }
          set {
            rgnWidth_ = value;
          }
        }

        public const int RgnTopFieldNumber = 82582190;
        private float rgnTop_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RgnTop {
          get { return rgnTop_; }
          set {
            rgnTop_ = value;
          }
        }

        public const int RgnHeightFieldNumber = 85097060;
        private float rgnHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float RgnHeight {
          get { return rgnHeight_; }
          set {
            rgnHeight_ = value;
          }
        }

        public const int BmpWidthFieldNumber = 25855813;
        /// <summary>
        /// BmpWidth and BmpHeight are separate from ImgWidth and ImgHeight, and no value here is
        /// derived from another.
        /// </summary>
        private int bmpWidth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BmpWidth {
          get { return bmpWidth_; }
          set {
            bmpWidth_ = value;
          }
        }

        public const int BmpHeightFieldNumber = 23828847;
        private int bmpHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BmpHeight {
          get { return bmpHeight_; }
          set {
            bmpHeight_ = value;
          }
        }

        public const int RLeftFieldNumber = 28081528;
        private int rLeft_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RLeft {
          get { return rLeft_; }
          set {
            rLeft_ = value;
          }
        }

        public const int RWidthFieldNumber = 73364137;
        private int rWidth_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RWidth {
          get { return rWidth_; }
          set {
            rWidth_ = value;
          }
        }

        public const int RTopFieldNumber = 55107975;
        private int rTop_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RTop {
          get { return rTop_; }
          set {
            rTop_ = value;
          }
        }

        public const int RHeightFieldNumber = 73925419;
        private int rHeight_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RHeight {
          get { return rHeight_; }
          set {
            rHeight_ = value;
          }
        }

        public const int FrameStampEnabledFieldNumber = 56548932;
        private bool frameStampEnabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool FrameStampEnabled {
          get { return frameStampEnabled_; }
          set {
            frameStampEnabled_ = value;
          }
        }

        public const int FrameStampTextFieldNumber = 80775653;
        /// <summary>
        /// The stamp text is kept even while FrameStampEnabled is false; the two fields are set and
        /// compared independently.
        /// </summary>
        private string frameStampText_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string FrameStampText {
          get { return frameStampText_; }
          set {
            frameStampText_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int RelementsSeparateFoldersFieldNumber = 17314555;
        private bool relementsSeparateFolders_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RelementsSeparateFolders {
          get { return relementsSeparateFolders_; }
          set {
            relementsSeparateFolders_ = value;
          }
        }

        public const int RelementsSeparateRgbaFieldNumber = 47508709;
        private bool relementsSeparateRgba_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RelementsSeparateRgba {
          get { return relementsSeparateRgba_; }
          set {
            relementsSeparateRgba_ = value;
          }
        }

        public const int RelementsDividerFieldNumber = 77837310;
        /// <summary>
        /// Accepts any non-null string, including empty.
        /// </summary>
        private string relementsDivider_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RelementsDivider {
          get { return relementsDivider_; }
          set {
            relementsDivider_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        public const int FilmOffsetXFieldNumber = 10343152;
        /// <summary>
        /// FilmOffsetX and FilmOffsetY are plain floats with no range limit applied here.
        /// </summary>
        private float filmOffsetX_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FilmOffsetX {
          get { return filmOffsetX_; }
          set {
            filmOffsetX_ = value;
          }
        }

        public const int FilmOffsetYFieldNumber = 56589182;
        private float filmOffsetY_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float FilmOffsetY {
          get { return filmOffsetY_; }
          set {
            filmOffsetY_ = value;
          }
        }

        public const int UserDataFieldNumber = 10;
        /// <summary>
        /// Unlike the scalar fields, UserData is a repeated field of UserDataEntry messages. The
        /// list is created once and the field is readonly, and the property has no setter. Callers
        /// change its contents through the list itself, for example with Add or Clear, and cannot
        /// swap in another list.
        /// </summary>
        private readonly pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> userData_ = new pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Zenlerel.Telemetrics.Vray.UserDataEntry> UserData {
          get { return userData_; }
        }

        /// <summary>
        /// Returns the shared static _parser, the entry point for building a SettingsOutput from
        /// serialized input. Every call returns the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Resolves the descriptor by position: it takes element 10 of the parent VRaySettings
          // descriptor's NestedTypes. This stays correct only while this message remains the
          // eleventh nested type in the parent's declared order.
          get { return global::Zenlerel.Telemetrics.Vray.VRaySettings.Descriptor.NestedTypes[10]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // An explicit interface implementation, so code holding the object as IMessage gets the
          // same static descriptor as a call to SettingsOutput.Descriptor.
          get { return Descriptor; }
        }

        /// <summary>
        /// Leaves every field at its default: ints 0, floats 0F, bools false, strings empty and
        /// UserData an empty list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsOutput() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SettingsOutput(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput other) : this() {
          imgWidth_ = other.imgWidth_;
          imgHeight_ = other.imgHeight_;
          imgPixelAspect_ = other.imgPixelAspect_;
          imgFile_ = other.imgFile_;
          imgDir_ = other.imgDir_;
          imgFileNeedFrameNumber_ = other.imgFileNeedFrameNumber_;
          imgSeparateAlpha_ = other.imgSeparateAlpha_;
          imgNoAlpha_ = other.imgNoAlpha_;
          imgDontSaveRgbChannel_ = other.imgDontSaveRgbChannel_;
          imgSaveVelocityZeroBase_ = other.imgSaveVelocityZeroBase_;
          imgDeepFile_ = other.imgDeepFile_;
          imgRawFile_ = other.imgRawFile_;
          imgRawFileVFB_ = other.imgRawFileVFB_;
          animStart_ = other.animStart_;
          animEnd_ = other.animEnd_;
          animFramePadding_ = other.animFramePadding_;
          animRenumberOn_ = other.animRenumberOn_;
          animRenumberStart_ = other.animRenumberStart_;
          animRenumberStep_ = other.animRenumberStep_;
          animRenFrameStart_ = other.animRenFrameStart_;
          frameStart_ = other.frameStart_;
          framesPerSecond_ = other.framesPerSecond_;
          frames_ = other.frames_;
          rgnLeft_ = other.rgnLeft_;
          rgnWidth_ = other.rgnWidth_;
          rgnTop_ = other.rgnTop_;
          rgnHeight_ = other.rgnHeight_;
          bmpWidth_ = other.bmpWidth_;
          bmpHeight_ = other.bmpHeight_;
          rLeft_ = other.rLeft_;
          rWidth_ = other.rWidth_;
          rTop_ = other.rTop_;
          rHeight_ = other.rHeight_;
          frameStampEnabled_ = other.frameStampEnabled_;
          frameStampText_ = other.frameStampText_;
          relementsSeparateFolders_ = other.relementsSeparateFolders_;
          relementsSeparateRgba_ = other.relementsSeparateRgba_;
          relementsDivider_ = other.relementsDivider_;
          filmOffsetX_ = other.filmOffsetX_;
          filmOffsetY_ = other.filmOffsetY_;
          // The list gets a fresh RepeatedField through Clone. Adding or removing entries on the
          // copy's UserData does not change the source's list, and the reverse also holds.
          userData_ = other.userData_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput Clone() {
          return new global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // The as cast yields null both for null and for an object of any other type, and the
          // typed overload turns that null into false.
          return Equals(other as global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput other) {
          // A null argument is never equal, and the same reference is always equal. The second
          // check skips the per-field comparison entirely when a message is compared with itself.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared in declaration order, and the first mismatch returns false. For
          // the string fields, != in C# compares contents ordinally, not references, so two
          // separately built strings with the same text count as equal.
          if (ImgWidth != other.ImgWidth) return false;
          if (ImgHeight != other.ImgHeight) return false;
          if (ImgPixelAspect != other.ImgPixelAspect) return false;
          if (ImgFile != other.ImgFile) return false;
          if (ImgDir != other.ImgDir) return false;
          if (ImgFileNeedFrameNumber != other.ImgFileNeedFrameNumber) return false;
          if (ImgSeparateAlpha != other.ImgSeparateAlpha) return false;
          if (ImgNoAlpha != other.ImgNoAlpha) return false;
          if (ImgDontSaveRgbChannel != other.ImgDontSaveRgbChannel) return false;
          if (ImgSaveVelocityZeroBase != other.ImgSaveVelocityZeroBase) return false;
          if (ImgDeepFile != other.ImgDeepFile) return false;
          if (ImgRawFile != other.ImgRawFile) return false;
          if (ImgRawFileVFB != other.ImgRawFileVFB) return false;
          if (AnimStart != other.AnimStart) return false;
          if (AnimEnd != other.AnimEnd) return false;
          if (AnimFramePadding != other.AnimFramePadding) return false;
          if (AnimRenumberOn != other.AnimRenumberOn) return false;
          if (AnimRenumberStart != other.AnimRenumberStart) return false;
          if (AnimRenumberStep != other.AnimRenumberStep) return false;
          if (AnimRenFrameStart != other.AnimRenFrameStart) return false;
          if (FrameStart != other.FrameStart) return false;
          if (FramesPerSecond != other.FramesPerSecond) return false;
          if (Frames != other.Frames) return false;
          if (RgnLeft != other.RgnLeft) return false;
          if (RgnWidth != other.RgnWidth) return false;
          if (RgnTop != other.RgnTop) return false;
          if (RgnHeight != other.RgnHeight) return false;
          if (BmpWidth != other.BmpWidth) return false;
          if (BmpHeight != other.BmpHeight) return false;
          if (RLeft != other.RLeft) return false;
          if (RWidth != other.RWidth) return false;
          if (RTop != other.RTop) return false;
          if (RHeight != other.RHeight) return false;
          if (FrameStampEnabled != other.FrameStampEnabled) return false;
          if (FrameStampText != other.FrameStampText) return false;
          if (RelementsSeparateFolders != other.RelementsSeparateFolders) return false;
          if (RelementsSeparateRgba != other.RelementsSeparateRgba) return false;
          if (RelementsDivider != other.RelementsDivider) return false;
          if (FilmOffsetX != other.FilmOffsetX) return false;
          if (FilmOffsetY != other.FilmOffsetY) return false;
          // RepeatedField equality checks the counts and then the elements pairwise in order. Two
          // lists holding the same entries in a different order therefore make the messages
          // unequal.
          if (!userData_.Equals(other.userData_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // The hash starts at 1 and XORs in each field's own hash only when that field differs
          // from its default. A field left at 0, 0F, false or empty adds nothing. Equal messages
          // have equal field values and so equal hashes, which keeps this consistent with Equals.
          // For example, setting only ImgWidth to 1920 gives 1 ^ 1920 = 1921, since an int's hash
          // is its value, before the list hash is mixed in.
          int hash = 1;
          if (ImgWidth != 0) hash ^= ImgWidth.GetHashCode();
          if (ImgHeight != 0) hash ^= ImgHeight.GetHashCode();
          if (ImgPixelAspect != 0F) hash ^= ImgPixelAspect.GetHashCode();
          if (ImgFile.Length != 0) hash ^= ImgFile.GetHashCode();
          if (ImgDir.Length != 0) hash ^= ImgDir.GetHashCode();
          // true.GetHashCode() is 1, so each true flag only flips the lowest bit. Two true flags
          // cancel each other out, which is allowed because unequal messages may share a hash.
          if (ImgFileNeedFrameNumber != false) hash ^= ImgFileNeedFrameNumber.GetHashCode();
          if (ImgSeparateAlpha != false) hash ^= ImgSeparateAlpha.GetHashCode();
          if (ImgNoAlpha != false) hash ^= ImgNoAlpha.GetHashCode();
          if (ImgDontSaveRgbChannel != false) hash ^= ImgDontSaveRgbChannel.GetHashCode();
          if (ImgSaveVelocityZeroBase != false) hash ^= ImgSaveVelocityZeroBase.GetHashCode();
          if (ImgDeepFile != false) hash ^= ImgDeepFile.GetHashCode();
          if (ImgRawFile != false) hash ^= ImgRawFile.GetHashCode();
          if (ImgRawFileVFB != 0) hash ^= ImgRawFileVFB.GetHashCode();
          if (AnimStart.Length != 0) hash ^= AnimStart.GetHashCode();
          if (AnimEnd.Length != 0) hash ^= AnimEnd.GetHashCode();
          if (AnimFramePadding != 0) hash ^= AnimFramePadding.GetHashCode();
          if (AnimRenumberOn != false) hash ^= AnimRenumberOn.GetHashCode();
          if (AnimRenumberStart != 0F) hash ^= AnimRenumberStart.GetHashCode();
          if (AnimRenumberStep != 0F) hash ^= AnimRenumberStep.GetHashCode();
          if (AnimRenFrameStart != 0F) hash ^= AnimRenFrameStart.GetHashCode();
          if (FrameStart != 0) hash ^= FrameStart.GetHashCode();
          if (FramesPerSecond != 0F) hash ^= FramesPerSecond.GetHashCode();
          if (Frames.Length != 0) hash ^= Frames.GetHashCode();
          if (RgnLeft != 0F) hash ^= RgnLeft.GetHashCode();
          if (RgnWidth != 0F) hash ^= RgnWidth.GetHashCode();
          if (RgnTop != 0F) hash ^= RgnTop.GetHashCode();
          if (RgnHeight != 0F) hash ^= RgnHeight.GetHashCode();
          if (BmpWidth != 0) hash ^= BmpWidth.GetHashCode();
          if (BmpHeight != 0) hash ^= BmpHeight.GetHashCode();
          if (RLeft != 0) hash ^= RLeft.GetHashCode();
          if (RWidth != 0) hash ^= RWidth.GetHashCode();
          if (RTop != 0) hash ^= RTop.GetHashCode();
          if (RHeight != 0) hash ^= RHeight.GetHashCode();
          if (FrameStampEnabled != false) hash ^= FrameStampEnabled.GetHashCode();
          if (FrameStampText.Length != 0) hash ^= FrameStampText.GetHashCode();
          if (RelementsSeparateFolders != false) hash ^= RelementsSeparateFolders.GetHashCode();
          if (RelementsSeparateRgba != false) hash ^= RelementsSeparateRgba.GetHashCode();
          if (RelementsDivider.Length != 0) hash ^= RelementsDivider.GetHashCode();
          if (FilmOffsetX != 0F) hash ^= FilmOffsetX.GetHashCode();
          if (FilmOffsetY != 0F) hash ^= FilmOffsetY.GetHashCode();
          // The list hash is mixed in unconditionally, unlike the scalar fields, so a change to
          // the list's contents can change the result.
          hash ^= userData_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Formats the message as JSON text through Google.Protobuf's JsonFormatter for logging
          // and debugging, not as the serialized wire form.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }
      }
    }
  }
}
#endregion


#endregion Designer generated code
