#if !DO_NOT_OBFUSCATE_NGUI
#endif

namespace AnimationOrTween {
#if !DO_NOT_OBFUSCATE_NGUI
  [DoNotObfuscateNGUI]
#endif
  public enum DisableCondition {
    DisableAfterReverse = -1,
    DoNotDisable = 0,
    DisableAfterForward = 1,
  }
}
