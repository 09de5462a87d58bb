#if !DO_NOT_OBFUSCATE_NGUI
#endif

namespace AnimationOrTween {
#if !DO_NOT_OBFUSCATE_NGUI
  [DoNotObfuscateNGUI]
#endif
  public enum EnableCondition {
    DoNothing = 0,
    EnableThenPlay = 1,
    IgnoreDisabledState = 2,
  }
}
