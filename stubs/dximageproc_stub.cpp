// Stand-in for the vendor's image-processing library (DxImageProc), called through NativeMethods.
// It is NOT the real library: a small, plain implementation written for this project so that
// the conversion and processing jobs do real work on the simulated cameras' frames.
//
// Conventions of every entry:
// - images are 8 bits a pixel (16-bit words for DxRaw16toRaw8's input), row after row, no padding;
// - RGB24 output is in B,G,R byte order (B first in each pixel);
// - the return value is 0 on success and GX_STATUS_INVALID_PARAMETER (-4) on bad arguments;
// - the "accelerate" flag of the pipelines is accepted and ignored (one code path only).

#include <algorithm>
#include <cmath>
#include <cstddef>
#include <cstdint>
#include <cstring>
#include <vector>

namespace
{
const int STATUS_OK = 0;
const int STATUS_INVALID_PARAMETER = -4;

const uint16_t LUT_LENGTH = 256;        // 8-bit in, 8-bit out
const int32_t CC_LENGTH = 18;           // bytes: 3x3 int16 coefficients
const double CC_SCALE = 256.0;          // colour-correction coefficients are in 1/256 steps
const int DEFECT_THRESHOLD = 40;        // a pixel this far beyond all its neighbours is defective

enum ColorFilter { NONE = 0, BAYERRG = 1, BAYERGB = 2, BAYERGR = 3, BAYERBG = 4 };
enum ConvertType { NEIGHBOUR = 0, ADAPTIVE = 1, NEIGHBOUR3 = 2 };
enum Channel { R = 0, G = 1, B = 2 };

// Twins of NativeMethods.MONO_IMG_PROCESS / COLOR_IMG_PROCESS (64-bit layout, offsets in comments).
struct MONO_IMG_PROCESS
{
    uint8_t bDefectivePixelCorrect;     // 0
    uint8_t bSharpen;                   // 1
    uint8_t bAccelerate;                // 2
    float fSharpen;                     // 4
    uint8_t *pLut;                      // 8
    uint16_t nLutLength;                // 16 (bytes)
};
static_assert(sizeof(MONO_IMG_PROCESS) == 24 && offsetof(MONO_IMG_PROCESS, fSharpen) == 4 &&
              offsetof(MONO_IMG_PROCESS, pLut) == 8 && offsetof(MONO_IMG_PROCESS, nLutLength) == 16, "MONO_IMG_PROCESS layout");

struct COLOR_IMG_PROCESS
{
    uint8_t bDefectivePixelCorrect;     // 0
    uint8_t bDenoise;                   // 1
    uint8_t bFlipH;                     // 2
    uint8_t bSharpen;                   // 3
    uint8_t bAccelerate;                // 4
    int32_t emConvertType;              // 8
    int32_t emPixelColorFilter;         // 12
    float fSharpen;                     // 16
    int32_t nCCLength;                  // 20 (bytes; 18 = 3x3 int16)
    uint16_t nLutLength;                // 24 (bytes)
    int16_t *pCC;                       // 32
    uint8_t *pLut;                      // 40
};
static_assert(sizeof(COLOR_IMG_PROCESS) == 48 && offsetof(COLOR_IMG_PROCESS, emConvertType) == 8 &&
              offsetof(COLOR_IMG_PROCESS, fSharpen) == 16 && offsetof(COLOR_IMG_PROCESS, nCCLength) == 20 &&
              offsetof(COLOR_IMG_PROCESS, nLutLength) == 24 && offsetof(COLOR_IMG_PROCESS, pCC) == 32 &&
              offsetof(COLOR_IMG_PROCESS, pLut) == 40, "COLOR_IMG_PROCESS layout");

inline int Reflect(int i, int n)
{
    // Mirrors across the border pixel (-1 -> 1, n -> n-2), which keeps the Bayer parity.
    if (i < 0)
    {
        i = -i;
    }
    if (i >= n)
    {
        i = 2 * n - 2 - i;
    }
    return std::min(std::max(i, 0), n - 1);
}

inline uint8_t Clamp8(double v)
{
    return (uint8_t)std::min(255.0, std::max(0.0, std::floor(v + 0.5)));
}

// A single 8-bit plane with mirrored borders.
struct Plane
{
    const uint8_t *p;
    int w, h;
    int At(int x, int y) const { return p[Reflect(y, h) * w + Reflect(x, w)]; }
};

// Colour of the Bayer site (x, y) for a filter order (the order names the top-left 2x2 row by row).
inline int SiteColor(int emFilter, int x, int y)
{
    static const int arrOrder[5][4] = {
        {G, G, G, G}, {R, G, G, B}, {G, B, R, G}, {G, R, B, G}, {B, G, G, R}};
    return arrOrder[emFilter][(y & 1) * 2 + (x & 1)];
}

// Neighbour averaging (bilinear): each missing colour is the mean of the 3x3 neighbours of that colour.
void DemosaicNeighbour(const Plane &s, int emFilter, std::vector<double> &rgb)
{
    for (int y = 0; y < s.h; y++)
    {
        for (int x = 0; x < s.w; x++)
        {
            double arrSum[3] = {0, 0, 0};
            int arrCount[3] = {0, 0, 0};
            int nOwn = SiteColor(emFilter, x, y);
            for (int dy = -1; dy <= 1; dy++)
            {
                for (int dx = -1; dx <= 1; dx++)
                {
                    if (dx == 0 && dy == 0)
                    {
                        continue;
                    }
                    int c = SiteColor(emFilter, x + dx, y + dy);
                    arrSum[c] += s.At(x + dx, y + dy);
                    arrCount[c]++;
                }
            }
            double *pOut = &rgb[3 * ((size_t)y * s.w + x)];
            for (int c = 0; c < 3; c++)
            {
                pOut[c] = (c == nOwn) ? s.At(x, y) : arrSum[c] / arrCount[c];
            }
        }
    }
}

// 3x3 neighbourhood: every colour, the site's own included, is the mean of all samples of that
// colour in the 3x3 window (a box filter per colour; smoother than neighbour averaging).
void DemosaicNeighbour3(const Plane &s, int emFilter, std::vector<double> &rgb)
{
    for (int y = 0; y < s.h; y++)
    {
        for (int x = 0; x < s.w; x++)
        {
            double arrSum[3] = {0, 0, 0};
            int arrCount[3] = {0, 0, 0};
            for (int dy = -1; dy <= 1; dy++)
            {
                for (int dx = -1; dx <= 1; dx++)
                {
                    int c = SiteColor(emFilter, x + dx, y + dy);
                    arrSum[c] += s.At(x + dx, y + dy);
                    arrCount[c]++;
                }
            }
            double *pOut = &rgb[3 * ((size_t)y * s.w + x)];
            for (int c = 0; c < 3; c++)
            {
                pOut[c] = arrSum[c] / arrCount[c];
            }
        }
    }
}

// Edge adaptive: green at red/blue sites follows the direction of the smaller gradient; red and
// blue are then interpolated as colour differences to that green plane.
void DemosaicAdaptive(const Plane &s, int emFilter, std::vector<double> &rgb)
{
    std::vector<double> vecG((size_t)s.w * s.h);
    for (int y = 0; y < s.h; y++)
    {
        for (int x = 0; x < s.w; x++)
        {
            double g = s.At(x, y);
            if (G != SiteColor(emFilter, x, y))
            {
                int l = s.At(x - 1, y), r = s.At(x + 1, y), u = s.At(x, y - 1), d = s.At(x, y + 1);
                int nGradH = std::abs(l - r), nGradV = std::abs(u - d);
                g = (nGradH < nGradV) ? (l + r) / 2.0 : (nGradV < nGradH) ? (u + d) / 2.0 : (l + r + u + d) / 4.0;
            }
            vecG[(size_t)y * s.w + x] = g;
        }
    }
    auto GAt = [&](int x, int y) { return vecG[(size_t)Reflect(y, s.h) * s.w + Reflect(x, s.w)]; };
    for (int y = 0; y < s.h; y++)
    {
        for (int x = 0; x < s.w; x++)
        {
            double g = GAt(x, y);
            double arrDiff[3] = {0, 0, 0};
            int arrCount[3] = {0, 0, 0};
            for (int dy = -1; dy <= 1; dy++)
            {
                for (int dx = -1; dx <= 1; dx++)
                {
                    int c = SiteColor(emFilter, x + dx, y + dy);
                    arrDiff[c] += s.At(x + dx, y + dy) - GAt(x + dx, y + dy);
                    arrCount[c]++;
                }
            }
            int nOwn = SiteColor(emFilter, x, y);
            double *pOut = &rgb[3 * ((size_t)y * s.w + x)];
            pOut[G] = g;
            for (int c : {R, B})
            {
                pOut[c] = (c == nOwn) ? s.At(x, y) : g + arrDiff[c] / arrCount[c];
            }
        }
    }
}

// Raw 8-bit (Bayer or mono) to B,G,R bytes, optionally mirrored left to right.
int Raw8ToRGB24(const uint8_t *pIn, uint8_t *pOut, int w, int h, int emConvertType, int emFilter, bool bFlip)
{
    if (nullptr == pIn || nullptr == pOut || w < 2 || h < 2 || emFilter < NONE || emFilter > BAYERBG ||
        emConvertType < NEIGHBOUR || emConvertType > NEIGHBOUR3)
    {
        return STATUS_INVALID_PARAMETER;
    }
    Plane s{pIn, w, h};
    std::vector<double> rgb((size_t)w * h * 3);
    if (NONE == emFilter)
    {
        for (size_t i = 0; i < (size_t)w * h; i++)
        {
            rgb[3 * i] = rgb[3 * i + 1] = rgb[3 * i + 2] = pIn[i];
        }
    }
    else if (ADAPTIVE == emConvertType)
    {
        DemosaicAdaptive(s, emFilter, rgb);
    }
    else if (NEIGHBOUR3 == emConvertType)
    {
        DemosaicNeighbour3(s, emFilter, rgb);
    }
    else
    {
        DemosaicNeighbour(s, emFilter, rgb);
    }
    for (int y = 0; y < h; y++)
    {
        for (int x = 0; x < w; x++)
        {
            const double *pSrc = &rgb[3 * ((size_t)y * w + x)];
            uint8_t *pDst = pOut + 3 * ((size_t)y * w + (bFlip ? w - 1 - x : x));
            pDst[0] = Clamp8(pSrc[B]);
            pDst[1] = Clamp8(pSrc[G]);
            pDst[2] = Clamp8(pSrc[R]);
        }
    }
    return STATUS_OK;
}

// Replaces a pixel beyond all 8 neighbours (same colour: nStep 2 on Bayer, 1 on mono) by their median.
void CorrectDefectivePixels(uint8_t *pData, int w, int h, int nStep)
{
    std::vector<uint8_t> vecSrc(pData, pData + (size_t)w * h);
    Plane s{vecSrc.data(), w, h};
    for (int y = 0; y < h; y++)
    {
        for (int x = 0; x < w; x++)
        {
            int arrN[8], n = 0;
            for (int dy = -nStep; dy <= nStep; dy += nStep)
            {
                for (int dx = -nStep; dx <= nStep; dx += nStep)
                {
                    if (dx != 0 || dy != 0)
                    {
                        arrN[n++] = s.At(x + dx, y + dy);
                    }
                }
            }
            std::sort(arrN, arrN + 8);
            int v = s.At(x, y);
            if (v > arrN[7] + DEFECT_THRESHOLD || v < arrN[0] - DEFECT_THRESHOLD)
            {
                pData[(size_t)y * w + x] = (uint8_t)((arrN[3] + arrN[4] + 1) / 2);
            }
        }
    }
}

// Unsharp mask on interleaved channels: v + k * (v - mean of the 3x3 window).
void Sharpen(uint8_t *pData, int w, int h, int nChannels, float fFactor)
{
    std::vector<uint8_t> vecSrc(pData, pData + (size_t)w * h * nChannels);
    for (int y = 0; y < h; y++)
    {
        for (int x = 0; x < w; x++)
        {
            for (int c = 0; c < nChannels; c++)
            {
                int nSum = 0;
                for (int dy = -1; dy <= 1; dy++)
                {
                    for (int dx = -1; dx <= 1; dx++)
                    {
                        nSum += vecSrc[((size_t)Reflect(y + dy, h) * w + Reflect(x + dx, w)) * nChannels + c];
                    }
                }
                size_t i = ((size_t)y * w + x) * nChannels + c;
                pData[i] = Clamp8(vecSrc[i] + fFactor * (vecSrc[i] - nSum / 9.0));
            }
        }
    }
}

// 3x3 median of each channel of an RGB24 image.
void Denoise(uint8_t *pData, int w, int h)
{
    std::vector<uint8_t> vecSrc(pData, pData + (size_t)w * h * 3);
    for (int y = 0; y < h; y++)
    {
        for (int x = 0; x < w; x++)
        {
            for (int c = 0; c < 3; c++)
            {
                uint8_t arrN[9];
                int n = 0;
                for (int dy = -1; dy <= 1; dy++)
                {
                    for (int dx = -1; dx <= 1; dx++)
                    {
                        arrN[n++] = vecSrc[((size_t)Reflect(y + dy, h) * w + Reflect(x + dx, w)) * 3 + c];
                    }
                }
                std::nth_element(arrN, arrN + 4, arrN + 9);
                pData[((size_t)y * w + x) * 3 + c] = arrN[4];
            }
        }
    }
}

void ApplyLut(uint8_t *pData, size_t nLength, const uint8_t *pLut, uint16_t nLutLength)
{
    if (nullptr == pLut || nLutLength < LUT_LENGTH)
    {
        return;
    }
    for (size_t i = 0; i < nLength; i++)
    {
        pData[i] = pLut[pData[i]];
    }
}

// Applies the 3x3 matrix (R,G,B rows and columns, 1/256 steps) to B,G,R pixels.
void ApplyColorCorrection(uint8_t *pData, size_t nPixels, const int16_t *pCC)
{
    for (size_t i = 0; i < nPixels; i++)
    {
        uint8_t *p = pData + 3 * i;
        int arrIn[3] = {p[2], p[1], p[0]};
        double arrOut[3];
        for (int r = 0; r < 3; r++)
        {
            arrOut[r] = (pCC[3 * r] * arrIn[0] + pCC[3 * r + 1] * arrIn[1] + pCC[3 * r + 2] * arrIn[2]) / CC_SCALE;
        }
        p[0] = Clamp8(arrOut[B]);
        p[1] = Clamp8(arrOut[G]);
        p[2] = Clamp8(arrOut[R]);
    }
}
}

extern "C"
{

// 16-bit words to 8 bits a pixel, keeping bits [nValidBit, nValidBit + 7] of each word.
int DxRaw16toRaw8(const void *pInput, void *pOutput, uint32_t nWidth, uint32_t nHeight, int32_t nValidBit)
{
    if (nullptr == pInput || nullptr == pOutput || nValidBit < 0 || nValidBit > 8)
    {
        return STATUS_INVALID_PARAMETER;
    }
    const uint16_t *pIn = (const uint16_t *)pInput;
    uint8_t *pOut = (uint8_t *)pOutput;
    for (size_t i = 0; i < (size_t)nWidth * nHeight; i++)
    {
        pOut[i] = (uint8_t)((pIn[i] >> nValidBit) & 0xFF);
    }
    return STATUS_OK;
}

// Raw 8-bit to RGB24 (B,G,R): Bayer interpolation of the given type, NONE gives grey; bFlip mirrors rows.
int DxRaw8toRGB24(const void *pInput, void *pOutput, uint32_t nWidth, uint32_t nHeight,
                  int32_t emConvertType, int32_t emPixelColorFilter, bool bFlip)
{
    return Raw8ToRGB24((const uint8_t *)pInput, (uint8_t *)pOutput, (int)nWidth, (int)nHeight,
                       emConvertType, emPixelColorFilter, bFlip);
}

// Lookup table of LUT_LENGTH bytes: gamma (out = in^(1/gamma)), then contrast (slope 1 + c/100
// about mid grey), then lightness (added). A null pLut only reports the length in *pLength;
// otherwise *pLength must hold the table's size.
int DxGetLut(int32_t nContrast, double dGamma, int32_t nLightness, uint8_t *pLut, uint16_t *pLength)
{
    if (nullptr == pLength || !(dGamma > 0.0))
    {
        return STATUS_INVALID_PARAMETER;
    }
    if (nullptr == pLut)
    {
        *pLength = LUT_LENGTH;
        return STATUS_OK;
    }
    if (*pLength < LUT_LENGTH)
    {
        return STATUS_INVALID_PARAMETER;
    }
    for (int v = 0; v < LUT_LENGTH; v++)
    {
        double x = std::pow(v / 255.0, 1.0 / dGamma);
        x = (x - 0.5) * (1.0 + nContrast / 100.0) + 0.5;
        pLut[v] = Clamp8(x * 255.0 + nLightness);
    }
    *pLength = LUT_LENGTH;
    return STATUS_OK;
}

// Colour-correction array: 9 int16 (18 bytes) in 1/256 steps, rows and columns in R,G,B order,
// the saturation matrix times the correction matrix. The correction matrix is unpacked from
// nColorCorrectionParam (row major, coefficient k a 7-bit two's complement number in 1/32 steps at
// bits 7k..7k+6); 0 means no correction (identity). Saturation 64 leaves colours as they are,
// 0 gives grey, 128 doubles the distance from grey (luminance weights 0.299, 0.587, 0.114).
int DxCalcCCParam(int64_t nColorCorrectionParam, int32_t nSaturation, int16_t *pCC, int32_t nCCLength)
{
    if (nullptr == pCC || nCCLength != CC_LENGTH)
    {
        return STATUS_INVALID_PARAMETER;
    }
    double arrM[9];
    for (int k = 0; k < 9; k++)
    {
        if (0 == nColorCorrectionParam)
        {
            arrM[k] = (k % 4 == 0) ? 1.0 : 0.0;
        }
        else
        {
            int n = (int)((uint64_t)nColorCorrectionParam >> (7 * k)) & 0x7F;
            arrM[k] = ((n & 0x40) ? n - 0x80 : n) / 32.0;
        }
    }
    const double arrLuma[3] = {0.299, 0.587, 0.114};
    double s = nSaturation / 64.0;
    for (int r = 0; r < 3; r++)
    {
        for (int c = 0; c < 3; c++)
        {
            double dSum = 0.0;
            for (int k = 0; k < 3; k++)
            {
                double dS = (1.0 - s) * arrLuma[k] + ((r == k) ? s : 0.0);
                dSum += dS * arrM[3 * k + c];
            }
            pCC[3 * r + c] = (int16_t)std::lround(std::min(32767.0, std::max(-32768.0, dSum * CC_SCALE)));
        }
    }
    return STATUS_OK;
}

// Mono pipeline, 8-bit in and out: defective-pixel correction, lookup table, sharpen.
int DxMono8ImgProcess(const void *pInput, void *pOutput, uint32_t nWidth, uint32_t nHeight, const MONO_IMG_PROCESS *pParam)
{
    if (nullptr == pInput || nullptr == pOutput || nullptr == pParam || nWidth < 2 || nHeight < 2)
    {
        return STATUS_INVALID_PARAMETER;
    }
    uint8_t *pOut = (uint8_t *)pOutput;
    size_t nLength = (size_t)nWidth * nHeight;
    std::memmove(pOut, pInput, nLength);
    if (pParam->bDefectivePixelCorrect)
    {
        CorrectDefectivePixels(pOut, (int)nWidth, (int)nHeight, 1);
    }
    ApplyLut(pOut, nLength, pParam->pLut, pParam->nLutLength);
    if (pParam->bSharpen)
    {
        Sharpen(pOut, (int)nWidth, (int)nHeight, 1, pParam->fSharpen);
    }
    return STATUS_OK;
}

// Colour pipeline, 8-bit Bayer in, RGB24 (B,G,R) out: defective-pixel correction on the raw
// image, interpolation (and flip), denoise, colour correction, lookup table, sharpen.
int DxRaw8ImgProcess(const void *pInput, void *pOutput, uint32_t nWidth, uint32_t nHeight, const COLOR_IMG_PROCESS *pParam)
{
    if (nullptr == pInput || nullptr == pOutput || nullptr == pParam || nWidth < 2 || nHeight < 2)
    {
        return STATUS_INVALID_PARAMETER;
    }
    int w = (int)nWidth, h = (int)nHeight;
    std::vector<uint8_t> vecRaw((const uint8_t *)pInput, (const uint8_t *)pInput + (size_t)w * h);
    if (pParam->bDefectivePixelCorrect)
    {
        CorrectDefectivePixels(vecRaw.data(), w, h, (NONE == pParam->emPixelColorFilter) ? 1 : 2);
    }
    uint8_t *pOut = (uint8_t *)pOutput;
    int nStatus = Raw8ToRGB24(vecRaw.data(), pOut, w, h, pParam->emConvertType, pParam->emPixelColorFilter, 0 != pParam->bFlipH);
    if (STATUS_OK != nStatus)
    {
        return nStatus;
    }
    if (pParam->bDenoise)
    {
        Denoise(pOut, w, h);
    }
    if (nullptr != pParam->pCC && CC_LENGTH == pParam->nCCLength)
    {
        ApplyColorCorrection(pOut, (size_t)w * h, pParam->pCC);
    }
    ApplyLut(pOut, (size_t)w * h * 3, pParam->pLut, pParam->nLutLength);
    if (pParam->bSharpen)
    {
        Sharpen(pOut, w, h, 3, pParam->fSharpen);
    }
    return STATUS_OK;
}

}
