/*
 * Maps between rotor diameters, casing widths and heights, and depths, using two fixed in-class
 * tables and the rotor/casing model list from a RotorDiameterLookup. Small inputs use the low
 * table, which has one row per diameter; a size there is that diameter plus an offset, stepped by
 * 5. Larger inputs are first snapped onto a band by the two private GetCorrectValue helpers and
 * then matched exactly against the high table. The two methods that take a RotorDiameterLookup
 * read only its model list and never touch the tables. Nothing here changes the tables, so the
 * public methods can be called in any order.
 */
using Velratia.Wrapper.Model;
using ObveZo.Domain.Lookup;
using SelectVelratia.Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelectVelratia.Domain.Lookup
{
    /// <summary>
    /// Stateless helper: every public method gets its result from its arguments and the two private
    /// tables, so callers need no instance and no setup call.
    /// </summary>
    public static class DiameterWidthHeightLookUp
    {
        /// <summary>
        /// Holds one row for each integer diameter from 30 to 250 with no gaps, so an exact lookup
        /// by Diameter finds a row for any value in that range and null for anything else. Within
        /// each blank-line group only the first argument changes. Lookups use FirstOrDefault, so if
        /// two rows ever satisfy the same test, the earlier row in this list wins.
        /// </summary>
        private static readonly List<CaseListModelLow> DiameterLookupListLow = new List<CaseListModelLow>
        {
            #region Diameter

            new CaseListModelLow(30, 10, 25, 50, 80, 30, 1), //0
            new CaseListModelLow(31, 10, 25, 50, 80, 30, 1), //1
            new CaseListModelLow(32, 10, 25, 50, 80, 30, 1), //2
            new CaseListModelLow(33, 10, 25, 50, 80, 30, 1), //3
            new CaseListModelLow(34, 10, 25, 50, 80, 30, 1), //4
            new CaseListModelLow(35, 10, 25, 50, 80, 30, 1), //5
            new CaseListModelLow(36, 10, 25, 50, 80, 30, 1), //6
            new CaseListModelLow(37, 10, 25, 50, 80, 30, 1), //7
            new CaseListModelLow(38, 10, 25, 50, 80, 30, 1), //8
            new CaseListModelLow(39, 10, 25, 50, 80, 30, 1), //9

            new CaseListModelLow(40, 10, 20, 50, 80, 30, 2), //10
            new CaseListModelLow(41, 10, 20, 50, 80, 30, 2), //11
            new CaseListModelLow(42, 10, 20, 50, 80, 30, 2), //12
            new CaseListModelLow(43, 10, 20, 50, 80, 30, 2), //13
            new CaseListModelLow(44, 10, 20, 50, 80, 30, 2), //14
            new CaseListModelLow(45, 10, 20, 50, 80, 30, 2), //15
            new CaseListModelLow(46, 10, 20, 50, 80, 30, 2), //16
            new CaseListModelLow(47, 10, 20, 50, 80, 30, 2), //17
            new CaseListModelLow(48, 10, 20, 50, 80, 30, 2), //18
            new CaseListModelLow(49, 10, 20, 50, 80, 30, 2), //19

            new CaseListModelLow(50, 10, 15, 50, 80, 30, 3), //20
            new CaseListModelLow(51, 10, 15, 50, 80, 30, 3), //21
            new CaseListModelLow(52, 10, 15, 50, 80, 30, 3), //22
            new CaseListModelLow(53, 10, 15, 50, 80, 30, 3), //23
            new CaseListModelLow(54, 10, 15, 50, 80, 30, 3), //24

            new CaseListModelLow(55, 10, 10, 50, 80, 30, 4), //25
            new CaseListModelLow(56, 10, 10, 50, 80, 30, 4), //26
            new CaseListModelLow(57, 10, 10, 50, 80, 30, 4), //27
            new CaseListModelLow(58, 10, 10, 50, 80, 30, 4), //28
            new CaseListModelLow(59, 10, 10, 50, 80, 30, 4), //29
            new CaseListModelLow(60, 10, 10, 50, 80, 30, 4), //30
            new CaseListModelLow(61, 10, 10, 50, 80, 30, 4), //31
            new CaseListModelLow(62, 10, 10, 50, 80, 30, 4), //32
            new CaseListModelLow(63, 10, 10, 50, 80, 30, 4), //33
            new CaseListModelLow(64, 10, 10, 50, 80, 30, 4), //34
            new CaseListModelLow(65, 10, 10, 50, 80, 30, 4), //35
            new CaseListModelLow(66, 10, 10, 50, 80, 30, 4), //36
            new CaseListModelLow(67, 10, 10, 50, 80, 30, 4), //37
            new CaseListModelLow(68, 10, 10, 50, 80, 30, 4), //38
            new CaseListModelLow(69, 10, 10, 50, 80, 30, 4), //39
            new CaseListModelLow(70, 10, 10, 50, 80, 30, 4), //40
            new CaseListModelLow(71, 10, 10, 50, 80, 30, 4), //41
            new CaseListModelLow(72, 10, 10, 50, 80, 30, 4), //42
            new CaseListModelLow(73, 10, 10, 50, 80, 30, 4), //43
            new CaseListModelLow(74, 10, 10, 50, 80, 30, 4), //44
            new CaseListModelLow(75, 10, 10, 50, 80, 30, 4), //45
            new CaseListModelLow(76, 10, 10, 50, 80, 30, 4), //46
            new CaseListModelLow(77, 10, 10, 50, 80, 30, 4), //47
            new CaseListModelLow(78, 10, 10, 50, 80, 30, 4), //48
            new CaseListModelLow(79, 10, 10, 50, 80, 30, 4), //49
            new CaseListModelLow(80, 10, 10, 50, 80, 30, 4), //50
            new CaseListModelLow(81, 10, 10, 50, 80, 30, 4), //51
            new CaseListModelLow(82, 10, 10, 50, 80, 30, 4), //52
            new CaseListModelLow(83, 10, 10, 50, 80, 30, 4), //53
            new CaseListModelLow(84, 10, 10, 50, 80, 30, 4), //54
            new CaseListModelLow(85, 10, 10, 50, 80, 30, 4), //55
            new CaseListModelLow(86, 10, 10, 50, 80, 30, 4), //56
            new CaseListModelLow(87, 10, 10, 50, 80, 30, 4), //57
            new CaseListModelLow(88, 10, 10, 50, 80, 30, 4), //58
            new CaseListModelLow(89, 10, 10, 50, 80, 30, 4), //59
            new CaseListModelLow(90, 10, 10, 50, 80, 30, 4), //60
            new CaseListModelLow(91, 10, 10, 50, 80, 30, 4), //61
            new CaseListModelLow(92, 10, 10, 50, 80, 30, 4), //62
            new CaseListModelLow(93, 10, 10, 50, 80, 30, 4), //63
            new CaseListModelLow(94, 10, 10, 50, 80, 30, 4), //64
            new CaseListModelLow(95, 10, 10, 50, 80, 30, 4), //65
            new CaseListModelLow(96, 10, 10, 50, 80, 30, 4), //66
            new CaseListModelLow(97, 10, 10, 50, 80, 30, 4), //67
            new CaseListModelLow(98, 10, 10, 50, 80, 30, 4), //68
            new CaseListModelLow(99, 10, 10, 50, 80, 30, 4), //69
            new CaseListModelLow(100, 10, 10, 50, 80, 30, 4), //70

            new CaseListModelLow(101, 10, 10, 50, 80, 33, 4), //71
            new CaseListModelLow(102, 10, 10, 50, 80, 33, 4), //72
            new CaseListModelLow(103, 10, 10, 50, 80, 33, 4), //73
            new CaseListModelLow(104, 10, 10, 50, 80, 33, 4), //74
            new CaseListModelLow(105, 10, 10, 50, 80, 33, 4), //75
            new CaseListModelLow(106, 10, 10, 50, 80, 33, 4), //76
            new CaseListModelLow(107, 10, 10, 50, 80, 33, 4), //77
            new CaseListModelLow(108, 10, 10, 50, 80, 33, 4), //78
            new CaseListModelLow(109, 10, 10, 50, 80, 33, 4), //79

            new CaseListModelLow(110, 10, 10, 50, 110, 33, 5), //80
            new CaseListModelLow(111, 10, 10, 50, 110, 33, 5), //81
            new CaseListModelLow(112, 10, 10, 50, 110, 33, 5), //82
            new CaseListModelLow(113, 10, 10, 50, 110, 33, 5), //83
            new CaseListModelLow(114, 10, 10, 50, 110, 33, 5), //84
            new CaseListModelLow(115, 10, 10, 50, 110, 33, 5), //85
            new CaseListModelLow(116, 10, 10, 50, 110, 33, 5), //86
            new CaseListModelLow(117, 10, 10, 50, 110, 33, 5), //87
            new CaseListModelLow(118, 10, 10, 50, 110, 33, 5), //88
            new CaseListModelLow(119, 10, 10, 50, 110, 33, 5), //89
            new CaseListModelLow(120, 10, 10, 50, 110, 33, 5), //90
            new CaseListModelLow(121, 10, 10, 50, 110, 33, 5), //91
            new CaseListModelLow(122, 10, 10, 50, 110, 33, 5), //92
            new CaseListModelLow(123, 10, 10, 50, 110, 33, 5), //93
            new CaseListModelLow(124, 10, 10, 50, 110, 33, 5), //94
            new CaseListModelLow(125, 10, 10, 50, 110, 33, 5), //95
            new CaseListModelLow(126, 10, 10, 50, 110, 33, 5), //96
            new CaseListModelLow(127, 10, 10, 50, 110, 33, 5), //97
            new CaseListModelLow(128, 10, 10, 50, 110, 33, 5), //98
            new CaseListModelLow(129, 10, 10, 50, 110, 33, 5), //99
            new CaseListModelLow(130, 10, 10, 50, 110, 33, 5), //100
            new CaseListModelLow(131, 10, 10, 50, 110, 33, 5), //101
            new CaseListModelLow(132, 10, 10, 50, 110, 33, 5), //102
            new CaseListModelLow(133, 10, 10, 50, 110, 33, 5), //103
            new CaseListModelLow(134, 10, 10, 50, 110, 33, 5), //104
            new CaseListModelLow(135, 10, 10, 50, 110, 33, 5), //105
            new CaseListModelLow(136, 10, 10, 50, 110, 33, 5), //106
            new CaseListModelLow(137, 10, 10, 50, 110, 33, 5), //107
            new CaseListModelLow(138, 10, 10, 50, 110, 33, 5), //108
            new CaseListModelLow(139, 10, 10, 50, 110, 33, 5), //109
            new CaseListModelLow(140, 10, 10, 50, 110, 33, 5), //110
            new CaseListModelLow(141, 10, 10, 50, 110, 33, 5), //111
            new CaseListModelLow(142, 10, 10, 50, 110, 33, 5), //112
            new CaseListModelLow(143, 10, 10, 50, 110, 33, 5), //113
            new CaseListModelLow(144, 10, 10, 50, 110, 33, 5), //114
            new CaseListModelLow(145, 10, 10, 50, 110, 33, 5), //115
            new CaseListModelLow(146, 10, 10, 50, 110, 33, 5), //116
            new CaseListModelLow(147, 10, 10, 50, 110, 33, 5), //117
            new CaseListModelLow(148, 10, 10, 50, 110, 33, 5), //118
            new CaseListModelLow(149, 10, 10, 50, 110, 33, 5), //119
            new CaseListModelLow(150, 10, 10, 50, 110, 33, 5), //120
            new CaseListModelLow(151, 10, 10, 50, 110, 33, 5), //121
            new CaseListModelLow(152, 10, 10, 50, 110, 33, 5), //122
            new CaseListModelLow(153, 10, 10, 50, 110, 33, 5), //123
            new CaseListModelLow(154, 10, 10, 50, 110, 33, 5), //124
            new CaseListModelLow(155, 10, 10, 50, 110, 33, 5), //125
            new CaseListModelLow(156, 10, 10, 50, 110, 33, 5), //126
            new CaseListModelLow(157, 10, 10, 50, 110, 33, 5), //127
            new CaseListModelLow(158, 10, 10, 50, 110, 33, 5), //128
            new CaseListModelLow(159, 10, 10, 50, 110, 33, 5), //129
            new CaseListModelLow(160, 10, 10, 50, 110, 33, 5), //130

            new CaseListModelLow(161, 10, 15, 110, 110, 33, 6), //131
            new CaseListModelLow(162, 10, 15, 110, 110, 33, 6), //132
            new CaseListModelLow(163, 10, 15, 110, 110, 33, 6), //133
            new CaseListModelLow(164, 10, 15, 110, 110, 33, 6), //134
            new CaseListModelLow(165, 10, 15, 110, 110, 33, 6), //135
            new CaseListModelLow(166, 10, 15, 110, 110, 33, 6), //136
            new CaseListModelLow(167, 10, 15, 110, 110, 33, 6), //137
            new CaseListModelLow(168, 10, 15, 110, 110, 33, 6), //138
            new CaseListModelLow(169, 10, 15, 110, 110, 33, 6), //139
            new CaseListModelLow(170, 10, 15, 110, 110, 33, 6), //140
            new CaseListModelLow(171, 10, 15, 110, 110, 33, 6), //141
            new CaseListModelLow(172, 10, 15, 110, 110, 33, 6), //142
            new CaseListModelLow(173, 10, 15, 110, 110, 33, 6), //143
            new CaseListModelLow(174, 10, 15, 110, 110, 33, 6), //144
            new CaseListModelLow(175, 10, 15, 110, 110, 33, 6), //145
            new CaseListModelLow(176, 10, 15, 110, 110, 33, 6), //146
            new CaseListModelLow(177, 10, 15, 110, 110, 33, 6), //147
            new CaseListModelLow(178, 10, 15, 110, 110, 33, 6), //148
            new CaseListModelLow(179, 10, 15, 110, 110, 33, 6), //149
            new CaseListModelLow(180, 10, 15, 110, 110, 33, 6), //150
            new CaseListModelLow(181, 10, 15, 110, 110, 33, 6), //151
            new CaseListModelLow(182, 10, 15, 110, 110, 33, 6), //152
            new CaseListModelLow(183, 10, 15, 110, 110, 33, 6), //153
            new CaseListModelLow(184, 10, 15, 110, 110, 33, 6), //154
            new CaseListModelLow(185, 10, 15, 110, 110, 33, 6), //155
            new CaseListModelLow(186, 10, 15, 110, 110, 33, 6), //156
            new CaseListModelLow(187, 10, 15, 110, 110, 33, 6), //157
            new CaseListModelLow(188, 10, 15, 110, 110, 33, 6), //158
            new CaseListModelLow(189, 10, 15, 110, 110, 33, 6), //159
            new CaseListModelLow(190, 10, 15, 110, 110, 33, 6), //160

            new CaseListModelLow(191, 10, 15, 300, 300, 33, 7), //161
            new CaseListModelLow(192, 10, 15, 300, 300, 33, 7), //162
            new CaseListModelLow(193, 10, 15, 300, 300, 33, 7), //163
            new CaseListModelLow(194, 10, 15, 300, 300, 33, 7), //164
            new CaseListModelLow(195, 10, 15, 300, 300, 33, 7), //165
            new CaseListModelLow(196, 10, 15, 300, 300, 33, 7), //166
            new CaseListModelLow(197, 10, 15, 300, 300, 33, 7), //167
            new CaseListModelLow(198, 10, 15, 300, 300, 33, 7), //168
            new CaseListModelLow(199, 10, 15, 300, 300, 33, 7), //169
            new CaseListModelLow(200, 10, 15, 300, 300, 33, 7), //170
            new CaseListModelLow(201, 10, 15, 300, 300, 33, 7), //171
            new CaseListModelLow(202, 10, 15, 300, 300, 33, 7), //172
            new CaseListModelLow(203, 10, 15, 300, 300, 33, 7), //173
            new CaseListModelLow(204, 10, 15, 300, 300, 33, 7), //174
            new CaseListModelLow(205, 10, 15, 300, 300, 33, 7), //175
            new CaseListModelLow(206, 10, 15, 300, 300, 33, 7), //176
            new CaseListModelLow(207, 10, 15, 300, 300, 33, 7), //177
            new CaseListModelLow(208, 10, 15, 300, 300, 33, 7), //178
            new CaseListModelLow(209, 10, 15, 300, 300, 33, 7), //179
            new CaseListModelLow(210, 10, 15, 300, 300, 33, 7), //180
            new CaseListModelLow(211, 10, 15, 300, 300, 33, 7), //181
            new CaseListModelLow(212, 10, 15, 300, 300, 33, 7), //182
            new CaseListModelLow(213, 10, 15, 300, 300, 33, 7), //183
            new CaseListModelLow(214, 10, 15, 300, 300, 33, 7), //184
            new CaseListModelLow(215, 10, 15, 300, 300, 33, 7), //185
            new CaseListModelLow(216, 10, 15, 300, 300, 33, 7), //186
            new CaseListModelLow(217, 10, 15, 300, 300, 33, 7), //187
            new CaseListModelLow(218, 10, 15, 300, 300, 33, 7), //188
            new CaseListModelLow(219, 10, 15, 300, 300, 33, 7), //189
            new CaseListModelLow(220, 10, 15, 300, 300, 33, 7), //190
            new CaseListModelLow(221, 10, 15, 300, 300, 33, 7), //191
            new CaseListModelLow(222, 10, 15, 300, 300, 33, 7), //192
            new CaseListModelLow(223, 10, 15, 300, 300, 33, 7), //193
            new CaseListModelLow(224, 10, 15, 300, 300, 33, 7), //194
            new CaseListModelLow(225, 10, 15, 300, 300, 33, 7), //195
            new CaseListModelLow(226, 10, 15, 300, 300, 33, 7), //196
            new CaseListModelLow(227, 10, 15, 300, 300, 33, 7), //197
            new CaseListModelLow(228, 10, 15, 300, 300, 33, 7), //198
            new CaseListModelLow(229, 10, 15, 300, 300, 33, 7), //199
            new CaseListModelLow(230, 10, 15, 300, 300, 33, 7), //200
            new CaseListModelLow(231, 10, 15, 300, 300, 33, 7), //201
            new CaseListModelLow(232, 10, 15, 300, 300, 33, 7), //202
            new CaseListModelLow(233, 10, 15, 300, 300, 33, 7), //203
            new CaseListModelLow(234, 10, 15, 300, 300, 33, 7), //204
            new CaseListModelLow(235, 10, 15, 300, 300, 33, 7), //205
            new CaseListModelLow(236, 10, 15, 300, 300, 33, 7), //206
            new CaseListModelLow(237, 10, 15, 300, 300, 33, 7), //207
            new CaseListModelLow(238, 10, 15, 300, 300, 33, 7), //208
            new CaseListModelLow(239, 10, 15, 300, 300, 33, 7), //209
            new CaseListModelLow(240, 10, 15, 300, 300, 33, 7), //210
            new CaseListModelLow(241, 10, 15, 300, 300, 33, 7), //211
            new CaseListModelLow(242, 10, 15, 300, 300, 33, 7), //212
            new CaseListModelLow(243, 10, 15, 300, 300, 33, 7), //213
            new CaseListModelLow(244, 10, 15, 300, 300, 33, 7), //214
            new CaseListModelLow(245, 10, 15, 300, 300, 33, 7), //215
            new CaseListModelLow(246, 10, 15, 300, 300, 33, 7), //216
            new CaseListModelLow(247, 10, 15, 300, 300, 33, 7), //217
            new CaseListModelLow(248, 10, 15, 300, 300, 33, 7), //218
            new CaseListModelLow(249, 10, 15, 300, 300, 33, 7), //219
            new CaseListModelLow(250, 10, 15, 300, 300, 33, 7), //220

            #endregion Diameter
        };

        /// <summary>
        /// Banded table for large sizes. Rows are found only by exact equality, against a Diameter
        /// produced by GetCorrectValueDiamater or a LowestValue produced by
        /// GetCorrectValueWidthHight, so a row is reachable only if its key equals one of the
        /// values those helpers return.
        /// </summary>
        private static readonly List<CaseListModelHigh> DiameterLookupListHigh = new List<CaseListModelHigh>
        {
            new CaseListModelHigh(240, 258, 400, 40),
            new CaseListModelHigh(265, 290, 450, 40),
            new CaseListModelHigh(290, 310, 450, 40),
            new CaseListModelHigh(300, 320, 450, 40),
            new CaseListModelHigh(305, 325, 450, 43),
            new CaseListModelHigh(320, 340, 450, 43),
            new CaseListModelHigh(350, 370, 450, 43),
            new CaseListModelHigh(380, 400, 450, 43),
            new CaseListModelHigh(420, 450, 450, 43),
            new CaseListModelHigh(460, 490, 540, 47),
            new CaseListModelHigh(500, 540, 540, 47)
        };

        /// <summary>
        /// Returns a depth for a casing size. Small sizes go through exact matches in the low
        /// table, and everything else goes through the smaller side snapped onto the high table. A
        /// result of 0 means the small-size path found no match.
        /// </summary>
        public static int GetDepthByWidthAndHeight(int width, int height)
        {
            // The two thresholds differ by one, and one small side is enough to take this branch.
            // For example, width 300 with height 260 stays here, and then both 300 and 260 must
            // exactly equal some row's diameter plus offset.
            if (width < 264 || height < 265)
            {
                // These are exact-match lookups on each row's smallest casing, its diameter plus
                // the minimum offset, not range checks. A width that equals no row's smallest
                // casing width gives null here.
                var byWidth =
                    DiameterLookupListLow.FirstOrDefault(c => c.Diameter + c.MinWidth == width);
                var byHeight =
                    DiameterLookupListLow.FirstOrDefault(c => c.Diameter + c.MinHeight == height);
                if (byWidth != null && byHeight != null)
                {
                    // Keeps the smaller of the two depths, and on a tie returns the width row's
                    // depth. For example, depths 3 by width and 5 by height give 3.
                    if (byHeight.Depth >= byWidth.Depth)
                        return byWidth.Depth;
                    return byHeight.Depth;
                }

                // Also reached when only one side matched. A single missing exact match is enough
                // to give 0 instead of a partial answer.
                return 0;
            }
            int valueToUse = 0;
            // Only the smaller side decides the band. For example, width 300 and height 330 use
            // 300, and equal sides use height, which has the same value.
            if (width < height)
            {
                valueToUse = width;
            }
            else
            {
                valueToUse = height;
            }
            // Snaps onto the keys of the high table. For example, 300 is below 310 and becomes
            // 290, and 455 becomes 450.
            valueToUse = GetCorrectValueWidthHight(valueToUse);
            // Uses the first row whose LowestValue equals the snapped value.
            return DiameterLookupListHigh.FirstOrDefault(c => c.LowestValue == valueToUse).Depth;
        }

        /// <summary>
        /// Lists the allowed widths for a diameter. Below 255 it uses the low table's offsets in
        /// steps of 5; from 255 up it shifts a high-table band by the gap between the diameter and
        /// its band key.
        /// </summary>
        public static List<int> GetWidthListByDiameter(int diameter)
        {
            // The 251 to 254 range is clamped onto the 250 row just below. The low table stops at
            // 250, and without the clamp these diameters would find no row.
            if (diameter < 255)
            {
                if (diameter > 250)
                    diameter = 250;
                var diameterModel =
                    DiameterLookupListLow.FirstOrDefault(x => x.Diameter == diameter);
                // Capping values above 300 can produce 300 more than once. The set keeps a single
                // copy.
                var widthList = new HashSet<int>();
                // Diameters below 30 have no row, so the result is then an empty list, not an
                // exception.
                if (diameterModel != null)
                {
                    // Both ends are the diameter plus the row's offsets, and x moves in steps of 5
                    // from the lower end. If the upper end is not reached on an exact step of 5,
                    // the last value can fall short of it.
                    for (var x = diameterModel.MinWidth + diameter;
                        x <= diameterModel.MaxWidth + diameter;
                        x += 5)
                    {
                        // Caps every width above 300 at 300. For example, if the loop reaches 295,
                        // 300 and 305, the 305 adds nothing new.
                        if (x > 300)
                            widthList.Add(300);
                        else
                            widthList.Add(x);
                    }
                }

                // Converts the set back to a list, the return type callers expect.
                return widthList.ToList();
            }
            // Keeps the caller's diameter, because the next line overwrites the variable with its
            // band key, and the result must be based on the real diameter.
            int diameterToUse = diameter;
            // Diameters from 255 to 264 also snap to 240, because the first band covers everything
            // below 265. For example, 300 becomes 290.
            diameter = GetCorrectValueDiamater(diameter);
            // First, unlike the FirstOrDefault in the low path, throws an
            // InvalidOperationException if no high row has the snapped diameter.
            var diameterInfoModel = DiameterLookupListHigh.First(x => x.Diameter == diameter);
            // This is how far the band's lowest value sits above its key. Adding it to the
            // unsnapped diameter moves the start up by as much as the diameter lies inside its
            // band. For example, 300 in band 290 starts 10 above the row's LowestValue.
            var diameterDiffer = diameterInfoModel.LowestValue - diameter;
            int value = diameterToUse + diameterDiffer;
            // Rounds the start up to the next multiple of 5. For example, 303 gives ceil(60.6) =
            // 61, and 61 × 5 = 305, while 300 stays 300.
            int roundToFive = (int)(Math.Ceiling(value / 5.0) * 5);
            List<int> list = new List<int>();
            // An odd start such as 303 is listed first as-is, followed by 305, 310 and so on. A
            // start already on a multiple of 5 is not added twice, because the loop below includes
            // it.
            if (value != roundToFive)
                list.Add(value);
            // Runs up to and including the row's HighestValue. If the start is already above it,
            // the list holds only the odd start, or nothing at all.
            for (var x = roundToFive; x <= diameterInfoModel.HighestValue; x += 5)
                list.Add(x);
            return list;
        }

        /// <summary>
        /// Fills both widths and heights from the RotorDiameterLookup's model list instead of the
        /// in-class tables. The starting value of each range is shifted by how far the requested
        /// diameter exceeds the chosen row's rotor diameter.
        /// </summary>
        public static void GetWidthAndHeightListByDiameter(RotorDiameterLookup rotorDiameterLookup, CalculationInput inputModel, int diameter, out List<int> width, out List<int> height)
        {
            HashSet<int> widthList = new HashSet<int>();
            HashSet<int> heightList = new HashSet<int>();
            // Called once, and the result is reused for both the check below and the row
            // selection.
            var list =
                rotorDiameterLookup
                    .GetAirflowRotorCasingModelList(inputModel);
            // An empty or null model list, or one without a rotor up to the requested diameter,
            // gives empty outputs rather than an exception, because both out parameters must be
            // assigned.
            if (list == null || !list.Any(x => x.RotorDiameter <= diameter))
            {
                // Both out parameters are assigned before the early return, as C# requires for
                // every path.
                width = new List<int>();
                height = new List<int>();
                return;
            }
            // This takes the last row in list order whose rotor is not larger than the requested
            // diameter. It is the nearest smaller rotor only if the list is sorted ascending by
            // RotorDiameter. The check above makes sure a row qualifies.
            var item = list
                .Where(x => x.RotorDiameter <= diameter)
                .Select(x => new
                {
                    x.RotorDiameter,
                    x.Width,
                    x.WidthMax,
                    x.Height,
                    x.HeightMax
                }).Last();

            // Never negative, because the chosen row's rotor diameter is at most the requested
            // one. For example, asking for 253 when the row's rotor is 250 gives 3.
            var diff = diameter - item.RotorDiameter;
            // Steps through the row's width range in 5s. Only the first value is shifted by the
            // difference, so Width 260, WidthMax 275 and a difference of 3 give 263, 265, 270,
            // 275.
            for (var i = item.Width; i <= item.WidthMax; i += 5)
            {
                // A difference of 5 or more can make the shifted first value equal a later step.
                // For example, 260 + 5 equals the next 265, and the set keeps one copy. If Width
                // is above WidthMax, the loop never runs and the list stays empty.
                if (i == item.Width)
                    widthList.Add((i + diff));
                else
                    widthList.Add(i);
            }
            // Same stepping as for width, using Height and HeightMax with the same difference, so
            // both lists start shifted by the same amount.
            for (var i = item.Height; i <= item.HeightMax; i += 5)
            {
                if (i == item.Height)
                    heightList.Add((i + diff));
                else
                    heightList.Add(i);
            }
            // Each list is built from its own set, so widths and heights are deduplicated
            // separately.
            width = widthList.ToList();
            height = heightList.ToList();
        }

        /// <summary>
        /// Same steps as GetWidthListByDiameter, using the height offsets of the low table. Above
        /// 254 it returns exactly the same band-based list as the width method, because the high
        /// table has one range for both.
        /// </summary>
        public static List<int> GetHeightListByDiameter(int diameter)
        {
            // As with width, 251 to 254 map onto the 250 row, and any height above 300 is capped
            // at 300 and kept once.
            if (diameter < 255)
            {
                if (diameter > 250)
                    diameter = 250;
                var diameterModel =
                    DiameterLookupListLow.FirstOrDefault(x => x.Diameter == diameter);
                var heightList = new HashSet<int>();
                if (diameterModel != null)
                {
                    for (var x = diameterModel.MinHeight + diameter;
                        x <= diameterModel.MaxHeight + diameter;
                        x += 5)
                    {
                        if (x > 300)
                            heightList.Add(300);
                        else
                            heightList.Add(x);
                    }
                }

                return heightList.ToList();
            }
            // Keeps the unsnapped diameter, so the start of the list moves by the diameter's
            // position inside its band.
            int diameterToUse = diameter;
            diameter = GetCorrectValueDiamater(diameter);
            var diameterInfoModel = DiameterLookupListHigh.First(x => x.Diameter == diameter);
            var diameterDiffer = diameterInfoModel.LowestValue - diameter;
            int value = diameterToUse + diameterDiffer;
            // Rounds up to a multiple of 5. For example, 322 becomes 325 and 320 stays 320. A
            // non-multiple start is kept as its own first entry.
            int roundToFive = (int)(Math.Ceiling(value / 5.0) * 5);
            List<int> list = new List<int>();
            if (value != roundToFive)
                list.Add(value);
            for (var x = roundToFive; x <= diameterInfoModel.HighestValue; x += 5)
                list.Add(x);
            return list;
        }

        /// <summary>
        /// Snaps a diameter down to the lower edge of its band. Each branch is reached only if the
        /// ones above failed. For example, 300 is not below 290 but is below 320, so it gives 290,
        /// and 255 gives 240.
        /// </summary>
        private static int GetCorrectValueDiamater(int value)
        {
            // Every value below 265 falls into the first band, including values below 240.
            if (value < 265)
            {
                value = 240;
            }
            else if (value < 290)
            {
                value = 265;
            }
            else if (value < 320)
            {
                value = 290;
            }
            else if (value < 350)
            {
                value = 320;
            }
            else if (value < 380)
            {
                value = 350;
            }
            else if (value < 420)
            {
                value = 380;
            }
            else if (value < 460)
            {
                value = 420;
            }
            else if (value < 500)
            {
                value = 460;
            }
            else
            {
                // 500 and above, with no upper limit. For example, 800 becomes 500.
                value = 500;
            }

            return value;
        }

        /// <summary>
        /// The first "if" is deliberately not part of the else chain. A value below 290 becomes
        /// 258, and 258 then falls into the "&lt; 310" branch. So everything below 310 ends up as
        /// 290. For example, 270 becomes 258 and then 290. Values of 540 and above become 540.
        /// </summary>
        private static int GetCorrectValueWidthHight(int value)
        {
            if (value < 290)
            {
                value = 258;
            }

            if (value < 310)
            {
                value = 290;
            }
            else if (value < 320)
            {
                value = 310;
            }
            else if (value < 325)
            {
                value = 320;
            }
            else if (value < 340)
            {
                value = 325;
            }
            else if (value < 370)
            {
                value = 340;
            }
            else if (value < 400)
            {
                value = 370;
            }
            else if (value < 450)
            {
                value = 400;
            }
            else if (value < 490)
            {
                value = 450;
            }
            else if (value < 540)
            {
                value = 490;
            }
            else
            {
                value = 540;
            }

            return value;
        }

        /// <summary>
        /// Returns every integer diameter from the smallest to the largest rotor whose width and
        /// height ranges both contain the given size, inclusive at both ends.
        /// </summary>
        public static List<int> GetDiametersForWidthHeight(RotorDiameterLookup rotorDiameterLookup, CalculationInput inputModel, int width, int height)
        {
            // A row qualifies only if both width and height lie inside its ranges. A row that fits
            // the width but not the height drops out.
            var diameters =
                rotorDiameterLookup.GetAirflowRotorCasingModelList(inputModel).Where(c => c.Width <= width && c.Height <= height && c.WidthMax >= width && c.HeightMax >= height)
                    .Select(c => c.RotorDiameter).ToList();
            // Sorting makes First the smallest and Last the largest, which the range below relies
            // on.
            diameters.Sort();
            // The range also fills in diameters between the matches that no row lists. For
            // example, matches 250 and 253 give 250, 251, 252, 253. Duplicate matches do not
            // change the result, and no match gives an empty list.
            if (diameters.Any())
                return Enumerable.Range(diameters.First(), diameters.Last() - diameters.First() + 1).ToList();
            else
                return new List<int>();
        }
    }
}
