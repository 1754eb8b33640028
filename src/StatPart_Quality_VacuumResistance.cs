/*
 * Adds a flat, quality-dependent amount to apparel's vacuum resistance and reports it in the stat
 * breakdown. Both overrides repeat the same apparel and quality checks and read one bonus table,
 * so the breakdown matches the applied change.
 */
using RimWorld;
using Verse;

namespace ArmorVacuumResistance
{
    public class StatPart_Quality_VacuumResistance : StatPart
    {
        public override void TransformValue(StatRequest req, ref float val)
        {
            // Requests without a thing, or for non-apparel things, pass through unchanged.
            if (req.HasThing && req.Thing is Apparel apparel)
            {
                if (QualityUtility.TryGetQuality(apparel, out QualityCategory quality))
                {
                    float qualityBonus = GetQualityBonus(quality);
                    // The bonus is added, not multiplied: a base of 0.50 on Excellent apparel
                    // becomes 0.52.
                    val += qualityBonus;
                }
            }
        }

        public override string ExplanationPart(StatRequest req)
        {
            if (req.HasThing && req.Thing is Apparel apparel)
            {
                if (QualityUtility.TryGetQuality(apparel, out QualityCategory quality))
                {
                    float qualityBonus = GetQualityBonus(quality);
                    // Normal quality gives zero, so it adds no breakdown line.
                    if (qualityBonus != 0f)
                    {
                        return "物品品质加成: " + (qualityBonus > 0f ? "+" : "") + qualityBonus.ToStringPercent();
                    }
                }
            }
            // Returning null adds nothing to the breakdown.
            return null;
        }

        private float GetQualityBonus(QualityCategory quality)
        {
            switch (quality)
            {
                case QualityCategory.Awful:      return -0.02f; // 糟糕
                case QualityCategory.Poor:       return -0.01f; // 较差
                case QualityCategory.Normal:     return 0f;     // 普通
                case QualityCategory.Good:       return 0.01f;  // 好
                case QualityCategory.Excellent:  return 0.02f;  // 优秀
                case QualityCategory.Masterwork: return 0.03f;  // 杰作
                case QualityCategory.Legendary:  return 0.04f;  // 传奇
                default:                         return 0.20f;
            }
        }
    }
}
