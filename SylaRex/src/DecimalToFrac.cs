/*
 * Turns a double into LaTeX text by brute-force search for a form k·c/d. Here c is π, √2, √3, 1 or
 * e, and k and d run from 1 to 999; a match must fall within an absolute 1e-14. DecToRat is the
 * only method and keeps no state. The sign of the input picks a branch that writes a leading "-"
 * and matches against the magnitude. The first hit in loop order wins, and if nothing matches the
 * number's default ToString text is returned.
 */
using System;


namespace SylaRex
{
    public class DecimalToFrac
    {
        /// <summary>
        /// Within each loop step the constants are tried in the order Pi, Sq2, Sq3, plain integer,
        /// e. Sq2 and Sq3 are printed as \sqrt{2} and \sqrt{3} when matched.
        /// </summary>
        const double Pi = Math.PI;
        const double Sq2 = 1.4142135623730951;
        const double Sq3 = 1.7320508075688772;
        const double e = Math.E;

        /// <summary>
        /// The worst case runs 999×999 steps of five tests before falling back. For example, 0 can
        /// never be reached by k·c/d with k and d at least 1 within 1e-14, so it runs the whole
        /// search and prints "0".
        /// </summary>
        public string DecToRat(double dec)
        {
            // mu and beta swap roles between branches. Below magnitude 1, mu is the numerator and
            // beta the denominator, so smaller numerators are tried first. At magnitude 1 or more,
            // mu is the denominator, so a smaller denominator wins.
            for (int mu = 1; mu < 1000; mu++)
            {
                for (int beta = 1; beta < 1000; beta++)
                {
                    // In the range (-1, 0), adding dec to the positive candidate tests it against
                    // the magnitude. Example: -0.5 fails every test at mu=1, beta=1, then matches
                    // the integer test at beta=2, giving "-\frac{1}{2}".
                    if (-1 < dec && dec < 0)
                    {
                        // When beta is 1 the fraction is dropped and the coefficient goes before
                        // the constant, a coefficient of 1 included, as in "-1\pi".
                        if (Math.Abs(mu * Pi / beta + dec) < 1e-14)
                        {
                            if (beta == 1)
                            {
                                return "-" + mu + "\\pi";
                            }
                            else
                            {
                                return "-\\frac{" + mu + "\\pi}{" + beta + "}";
                            }
                        }
                        if (Math.Abs(mu * Sq2 / beta + dec) < 1e-14)
                        {
                            if (beta == 1)
                                return "-" + mu + "\\sqrt{2}";
                            else
                                return "-\\frac{" + mu + "\\sqrt{2}}{" + beta + "}";
                        }
                        if (Math.Abs(mu * Sq3 / beta + dec) < 1e-14)
                        {
                            if (beta == 1)
                                return "-" + mu + "\\sqrt{3}";
                            else
                                return "-\\frac{" + mu + "\\sqrt{3}}{" + beta + "}";
                        }
                        // Adding 0.0 forces floating-point division; integer mu / beta would
                        // truncate, e.g. 1/2 to 0.
                        if (Math.Abs((mu + 0.0) / beta + dec) < 1e-14)
                        {
                            if (beta == 1)
                                return "-" + mu;
                            else
                                return "-\\frac{" + mu + "}{" + beta + "}";
                        }
                        if (Math.Abs(mu * e / beta + dec) < 1e-14)
                        {
                            if (beta == 1)
                                return "-" + mu + "e";
                            else
                                return "-\\frac{" + mu + "e}{" + beta + "}";
                        }
                    }
                    else
                    {
                        // For magnitude 1 or more, the numerator beta comes from the inner loop
                        // and the denominator mu from the outer one, so mu == 1 selects the
                        // whole-number form. Example: -2 first matches at mu=1, beta=2 in the
                        // integer test, returning "-2".
                        if (dec <= -1)
                        {
                            if (Math.Abs(beta * Pi / mu + dec) < 1e-14)
                            {
                                if (mu == 1)
                                    return "-" + beta + "\\pi";
                                else
                                    return "-\\frac{" + beta + "\\pi}{" + mu + "}";
                            }
                            if (Math.Abs(beta * Sq2 / mu + dec) < 1e-14)
                            {
                                if (mu == 1)
                                    return "-" + beta + "\\sqrt{2}";
                                else
                                    return "-\\frac{" + beta + "\\sqrt{2}}{" + mu + "}";
                            }
                            if (Math.Abs(beta * Sq3 / mu + dec) < 1e-14)
                            {
                                if (mu == 1)
                                    return "-" + beta + "\\sqrt{3}";
                                else
                                    return "-\\frac{" + beta + "\\sqrt{3}}{" + mu + "}";
                            }
                            if (Math.Abs((beta + 0.0) / mu + dec) < 1e-14)
                            {
                                if (mu == 1)
                                    return "-" + beta;
                                else
                                    return "-\\frac{" + beta + "}{" + mu + "}";
                            }
                            if (Math.Abs(beta * e / mu + dec) < 1e-14)
                            {
                                if (mu == 1)
                                    return "-" + beta + "e";
                                else
                                    return "-\\frac{" + beta + "e}{" + mu + "}";
                            }
                        }
                        else
                        {
                            // The range [0, 1) also takes 0 itself; the tests subtract dec because
                            // the value is not negated.
                            if (dec < 1)
                            {
                                if (Math.Abs(mu * Pi / beta - dec) < 1e-14)
                                {
                                    if (beta == 1)
                                        return "" + mu + "\\pi";
                                    else
                                        return "\\frac{" + mu + "\\pi}{" + beta + "}";
                                }
                                if (Math.Abs(mu * Sq2 / beta - dec) < 1e-14)
                                {
                                    if (beta == 1)
                                        return "" + mu + "\\sqrt{2}";
                                    else
                                        return "\\frac{" + mu + "\\sqrt{2}}{" + beta + "}";
                                }
                                if (Math.Abs(mu * Sq3 / beta - dec) < 1e-14)
                                {
                                    if (beta == 1)
                                        return "" + mu + "\\sqrt{3}";
                                    else
                                        return "\\frac{" + mu + "\\sqrt{3}}{" + beta + "}";
                                }
                                if (Math.Abs((mu + 0.0) / beta - dec) < 1e-14)
                                {
                                    if (beta == 1)
                                        return "" + mu;
                                    else
                                        return "\\frac{" + mu + "}{" + beta + "}";
                                }
                                if (Math.Abs(mu * e / beta - dec) < 1e-14)
                                {
                                    if (beta == 1)
                                        return "" + mu + "e";
                                    else
                                        return "\\frac{" + mu + "e}{" + beta + "}";
                                }
                            }
                            else
                            {
                                // This branch takes dec of 1 or more, and also NaN, since every
                                // comparison above is false for it. Example: Math.PI matches the
                                // first test at mu=1, beta=1 and yields "1\pi".
                                if (Math.Abs(beta * Pi / mu - dec) < 1e-14)
                                {
                                    if (mu == 1)
                                        return "" + beta + "\\pi";
                                    else
                                        return "\\frac{" + beta + "\\pi}{" + mu + "}";
                                }
                                if (Math.Abs(beta * Sq2 / mu - dec) < 1e-14)
                                {
                                    if (mu == 1)
                                        return "" + beta + "\\sqrt{2}";
                                    else
                                        return "\\frac{" + beta + "\\sqrt{2}}{" + mu + "}";
                                }
                                if (Math.Abs(beta * Sq3 / mu - dec) < 1e-14)
                                {
                                    if (mu == 1)
                                        return "" + beta + "\\sqrt{3}";
                                    else
                                        return "\\frac{" + beta + "\\sqrt{3}}{" + mu + "}";
                                }
                                if (Math.Abs((beta + 0.0) / mu - dec) < 1e-14)
                                {
                                    if (mu == 1)
                                        return "" + beta;
                                    else
                                        return "\\frac{" + beta + "}{" + mu + "}";
                                }
                                if (Math.Abs(beta * e / mu - dec) < 1e-14)
                                {
                                    if (mu == 1)
                                        return "" + beta + "e";
                                    else
                                        return "\\frac{" + beta + "e}{" + mu + "}";
                                }
                                // This check is reached only after all five tests at a step fail.
                                // At mu=1, beta=1, any input at or above this bound, positive
                                // infinity included, returns "\infty" at once. Negative inputs
                                // have no such check and go through the whole search.
                                if (dec >= 1.6331778728383844e+16)
                                {
                                    return "\\infty";
                                }
                            }

                        }

                    }

                }
            }
            // Reached only when no candidate matched; magnitudes below 1e-16 print as 0 rather
            // than in exponent form.
            if (Math.Abs(dec) < 1e-16)
                dec = 0;
            return dec.ToString();
        }

    }
}
