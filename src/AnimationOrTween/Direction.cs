#if !DO_NOT_OBFUSCATE_NGUI
#endif

namespace AnimationOrTween {
#if !DO_NOT_OBFUSCATE_NGUI
  [DoNotObfuscateNGUI]
#endif
  public enum Direction {
    Reverse = -1,
    Toggle = 0,
    Forward = 1,
  }
}
