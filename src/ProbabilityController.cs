/*
 * Picks a random index weighted by each item's Percent, scaling a uniform draw by the total
 * weight.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class ProbabilityController {
    public static int ChoiceRandom(BonusItem[] items) {
        // Sorts the caller's array in place, highest first, so the returned index refers to this
        // new order.
        Array.Sort(items, (x, y) => { return -x.CompareTo(y); });
        var probability = new float[items.Length];
        for (var i = 0; i < items.Length; i++) {
            probability[i] = items[i].Percent;
        }
        return GetRandom(probability);
    }

    public static int GetRandom(float[] probability) {
        var sumProbability = 0f;
        for (var i = 0; i < probability.Length; i++) {
            sumProbability += probability[i];
        }
        // Allows for float rounding in the sum.
        if (sumProbability > 1 + 1e-5f) {
            throw new Exception("Overall probability is greater than 1");
        }
        // Scaling by the sum lets weights totalling under 1 still always pick one of them.
        var rnd = Random.value * sumProbability;
        for (var i = 0; i < probability.Length; i++) {
            // Example: weights {0.2, 0.3} give a sum of 0.5. A draw of 0.35 drops to 0.15 after
            // index 0, so index 1 is returned.
            if (rnd <= probability[i]) {
                return i;
            }
            rnd -= probability[i];
        }
        // Catches a draw left just over zero by float rounding after the last subtraction.
        return probability.Length - 1;
    }
}
