/*
 * Enumerates three ad size options and three screen positions for placement.
 */
namespace AudienceNetwork {
  public enum AdSize {
    BANNER_HEIGHT_50 = 0,
    BANNER_HEIGHT_90 = 1,
    RECTANGLE_HEIGHT_250 = 2,
  };

  public enum AdPosition {
    CUSTOM = 0,
    TOP = 1,
    BOTTOM = 2,
  };

}
