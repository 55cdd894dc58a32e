/*
 * Maps a fixed set of integer keys to VelratiaRotorModel instances, each built from a paired
 * integer. A lookup returns the entry for an exact key, or a new instance built from 0 on a miss.
 * Keys run in steps of 5 from 40 to 300, skip 305, continue in steps of 5 from 310 to 440, and end
 * with 490 and 530. Any other key, such as 42 or 305, is a miss.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelectVelratia.Domain.Lookup
{
    public static class WidthHeightLookup
    {
        #region ---Members---
        /// <summary>
        /// Built once, when the class is first used. The paired arguments rise with the keys but
        /// not at a fixed offset: 260, 265, 270 and 275 all map to 250, and 310 maps to 280 while
        /// 315 maps to 295. Each hit returns this same stored instance to every caller, so any
        /// change made to a returned model would be seen by later lookups of that key.
        /// </summary>
        private static readonly Dictionary<int, VelratiaRotorModel> DiameterCaseTable = new Dictionary<int, VelratiaRotorModel>
												  {
            { 40, new VelratiaRotorModel(30)},
            { 45, new VelratiaRotorModel(35)},
            { 50, new VelratiaRotorModel(40)},
            { 55, new VelratiaRotorModel(45)},
            { 60, new VelratiaRotorModel(50)},
            { 65, new VelratiaRotorModel(55)},
            { 70, new VelratiaRotorModel(60)},
            { 75, new VelratiaRotorModel(65)},
            { 80, new VelratiaRotorModel(70)},
            { 85, new VelratiaRotorModel(75)},
            { 90, new VelratiaRotorModel(80)},
            { 95, new VelratiaRotorModel(85)},
            { 100, new VelratiaRotorModel(90)},
            { 105, new VelratiaRotorModel(95)},
            { 110, new VelratiaRotorModel(100)},
            { 115, new VelratiaRotorModel(105)},
            { 120, new VelratiaRotorModel(110)},
            { 125, new VelratiaRotorModel(115)},
            { 130, new VelratiaRotorModel(120)},
            { 135, new VelratiaRotorModel(125)},
            { 140, new VelratiaRotorModel(130)},
            { 145, new VelratiaRotorModel(135)},
            { 150, new VelratiaRotorModel(140)},
            { 155, new VelratiaRotorModel(145)},
            { 160, new VelratiaRotorModel(150)},
            { 165, new VelratiaRotorModel(155)},
            { 170, new VelratiaRotorModel(160)},
            { 175, new VelratiaRotorModel(165)},
            { 180, new VelratiaRotorModel(170)},
            { 185, new VelratiaRotorModel(175)},
            { 190, new VelratiaRotorModel(180)},
            { 195, new VelratiaRotorModel(185)},
            { 200, new VelratiaRotorModel(190)},
            { 205, new VelratiaRotorModel(195)},
            { 210, new VelratiaRotorModel(200)},
            { 215, new VelratiaRotorModel(205)},
            { 220, new VelratiaRotorModel(210)},
            { 225, new VelratiaRotorModel(215)},
            { 230, new VelratiaRotorModel(220)},
            { 235, new VelratiaRotorModel(225)},
            { 240, new VelratiaRotorModel(230)},
            { 245, new VelratiaRotorModel(235)},
            { 250, new VelratiaRotorModel(240)},
            { 255, new VelratiaRotorModel(245)},
            { 260, new VelratiaRotorModel(250)},
            { 265, new VelratiaRotorModel(250)},
            { 270, new VelratiaRotorModel(250)},
            { 275, new VelratiaRotorModel(250)},
            { 280, new VelratiaRotorModel(255)},
            { 285, new VelratiaRotorModel(260)},
            { 290, new VelratiaRotorModel(265)},
            { 295, new VelratiaRotorModel(270)},
            { 300, new VelratiaRotorModel(275)},
            { 310, new VelratiaRotorModel(280)},
            { 315, new VelratiaRotorModel(295)},
            { 320, new VelratiaRotorModel(300)},
            { 325, new VelratiaRotorModel(305)},
            { 330, new VelratiaRotorModel(310)},
            { 335, new VelratiaRotorModel(315)},
            { 340, new VelratiaRotorModel(320)},
            { 345, new VelratiaRotorModel(325)},
            { 350, new VelratiaRotorModel(330)},
            { 355, new VelratiaRotorModel(335)},
            { 360, new VelratiaRotorModel(340)},
            { 365, new VelratiaRotorModel(345)},
            { 370, new VelratiaRotorModel(350)},
            { 375, new VelratiaRotorModel(355)},
            { 380, new VelratiaRotorModel(360)},
            { 385, new VelratiaRotorModel(365)},
            { 390, new VelratiaRotorModel(370)},
            { 395, new VelratiaRotorModel(375)},
            { 400, new VelratiaRotorModel(380)},
            { 405, new VelratiaRotorModel(385)},
            { 410, new VelratiaRotorModel(390)},
            { 415, new VelratiaRotorModel(395)},
            { 420, new VelratiaRotorModel(400)},
            { 425, new VelratiaRotorModel(405)},
            { 430, new VelratiaRotorModel(410)},
            { 435, new VelratiaRotorModel(415)},
            { 440, new VelratiaRotorModel(420)},
            { 490, new VelratiaRotorModel(460)},
            { 530, new VelratiaRotorModel(500)}
        };
        #endregion

        /// <summary>
        /// There is no rounding to the nearest key; only an exact key hits. GetRotorModel(100)
        /// returns the stored model built with 90. GetRotorModel(305), or a negative key, returns a
        /// fresh model built with 0, and each miss creates a new object.
        /// </summary>
        public static VelratiaRotorModel GetRotorModel(int value)
        {
            // The indexer is reached only after ContainsKey succeeds, so a missing key never
            // throws KeyNotFoundException.
            return DiameterCaseTable.ContainsKey(value) ? DiameterCaseTable[value] : new VelratiaRotorModel(0);
        }
    }
}
