// Stand-in for the prayer-times web service (GET /v1/calendarByCity) and for the update
// repository (GET /repository.json, /update.zip, /app.zip), for running and testing the program
// on this machine. It listens on 127.0.0.1 only; the times are computed with the adhan package.
import http from 'node:http';
import fs from 'node:fs';
import path from 'node:path';
import zlib from 'node:zlib';
import { CalculationMethod, CalculationParameters, Coordinates, Madhab, PrayerTimes } from 'adhan';

const PORT = Number(process.env.PORT) || 8765;
const HOST = '127.0.0.1';
const RELEASE_FILE = process.env.RELEASE_FILE || path.join(import.meta.dirname, 'release.json');
const UPDATER_FILE = path.join(import.meta.dirname, 'update.exe');

// A few places: latitude, longitude and a fixed UTC offset in hours. Keys are "city/country";
// a country may be given by its code or its English name.
const CITIES = {};
for (const [city, countries, latitude, longitude, offset] of [
  ['sokhna', ['eg', 'egypt'], 29.60, 32.32, 2],
  ['cairo', ['eg', 'egypt'], 30.0444, 31.2357, 2],
  ['makkah', ['sa', 'saudi arabia'], 21.4225, 39.8262, 3],
  ['london', ['gb', 'uk', 'united kingdom'], 51.5074, -0.1278, 0],
]) {
  for (const country of countries) CITIES[`${city}/${country}`] = { latitude, longitude, offset };
}

// The service's method ids (there is no 6) mapped to adhan calculation parameters.
const METHODS = {
  0: () => new CalculationParameters('Other', 16, 14, 0, 4), // Shia Ithna-Ansari
  1: CalculationMethod.Karachi,
  2: CalculationMethod.NorthAmerica,
  3: CalculationMethod.MuslimWorldLeague,
  4: CalculationMethod.UmmAlQura,
  5: CalculationMethod.Egyptian,
  7: CalculationMethod.Tehran,
  8: CalculationMethod.Dubai,
  9: CalculationMethod.Kuwait,
  10: CalculationMethod.Qatar,
  11: CalculationMethod.Singapore,
  12: () => new CalculationParameters('Other', 12, 12), // UOIF, France
  13: CalculationMethod.Turkey,
  14: () => new CalculationParameters('Other', 16, 15), // Russia
};

const MINUTE = 60 * 1000;

// "HH:mm (UTC+n)" for an instant, shown at the place's fixed offset.
function formatTime(date, offset) {
  const local = new Date(Math.round(date.getTime() / MINUTE) * MINUTE + offset * 60 * MINUTE);
  const hhmm = local.toISOString().slice(11, 16);
  return `${hhmm} (UTC${offset < 0 ? '-' : '+'}${Math.abs(offset)})`;
}

function dayTimings(place, params, midnightMode, year, month, day) {
  const coordinates = new Coordinates(place.latitude, place.longitude);
  const today = new PrayerTimes(coordinates, new Date(year, month - 1, day), params);
  const tomorrow = new PrayerTimes(coordinates, new Date(year, month - 1, day + 1), params);
  const nightEnd = midnightMode === 1 ? tomorrow.fajr : tomorrow.sunrise;
  const midnight = new Date((today.sunset.getTime() + nightEnd.getTime()) / 2);
  const imsak = new Date(today.fajr.getTime() - 10 * MINUTE);
  const times = {
    Fajr: today.fajr, Sunrise: today.sunrise, Dhuhr: today.dhuhr, Asr: today.asr,
    Sunset: today.sunset, Maghrib: today.maghrib, Isha: today.isha, Imsak: imsak, Midnight: midnight,
  };
  const timings = {};
  for (const [name, time] of Object.entries(times)) timings[name] = formatTime(time, place.offset);
  return { timings };
}

function calendarByCity(query) {
  const key = `${(query.get('city') || '').trim().toLowerCase()}/${(query.get('country') || '').trim().toLowerCase()}`;
  const place = CITIES[key];
  if (!place) return badRequest('Unable to find city and country pair.');
  const year = query.get('year') || '';
  if (!/^[1-9]\d{3}$/.test(year)) return badRequest('Please specify a valid year.');
  const method = query.get('method') ?? '5';
  if (!Object.hasOwn(METHODS, method)) return badRequest('Please specify a valid method.');
  const params = METHODS[method]();
  params.madhab = query.get('school') === '1' ? Madhab.Hanafi : Madhab.Shafi;
  const midnightMode = query.get('midnightmode') === '1' ? 1 : 0;

  const data = {};
  for (let month = 1; month <= 12; month++) {
    const days = new Date(Number(year), month, 0).getDate();
    data[month] = [];
    for (let day = 1; day <= days; day++) {
      data[month].push(dayTimings(place, params, midnightMode, Number(year), month, day));
    }
  }
  return json(200, { code: 200, status: 'OK', data });
}

function repository(req) {
  const release = JSON.parse(fs.readFileSync(RELEASE_FILE, 'utf8'));
  const base = `http://${req.headers.host || `${HOST}:${PORT}`}`;
  return json(200, {
    almoazen: {
      windows: {
        version: release.version,
        link: `${base}/app.zip`,
        update: `${base}/update.zip`,
        message: release.message,
      },
    },
  });
}

// A zip archive with one "stored" (uncompressed) entry, marked as an executable Unix file.
function zipOne(name, content, mtime) {
  const fileName = Buffer.from(name);
  const crc = zlib.crc32(content);
  const dosTime = (mtime.getHours() << 11) | (mtime.getMinutes() << 5) | (mtime.getSeconds() >> 1);
  const dosDate = ((mtime.getFullYear() - 1980) << 9) | ((mtime.getMonth() + 1) << 5) | mtime.getDate();

  const local = Buffer.alloc(30);
  local.writeUInt32LE(0x04034b50, 0); // local file header signature
  local.writeUInt16LE(10, 4); // version needed: 1.0
  local.writeUInt16LE(0, 6); // flags
  local.writeUInt16LE(0, 8); // method: stored
  local.writeUInt16LE(dosTime, 10);
  local.writeUInt16LE(dosDate, 12);
  local.writeUInt32LE(crc, 14);
  local.writeUInt32LE(content.length, 18); // compressed size
  local.writeUInt32LE(content.length, 22); // uncompressed size
  local.writeUInt16LE(fileName.length, 26);
  local.writeUInt16LE(0, 28); // extra field length

  const central = Buffer.alloc(46);
  central.writeUInt32LE(0x02014b50, 0); // central directory header signature
  central.writeUInt16LE((3 << 8) | 20, 4); // made by: Unix, spec 2.0
  local.copy(central, 6, 4, 28); // version needed .. file name length
  central.writeUInt32LE(((0o100755 << 16) >>> 0), 38); // external attributes: -rwxr-xr-x
  central.writeUInt32LE(0, 42); // offset of the local header

  const end = Buffer.alloc(22);
  end.writeUInt32LE(0x06054b50, 0); // end of central directory signature
  end.writeUInt16LE(1, 8); // entries on this disk
  end.writeUInt16LE(1, 10); // entries in total
  end.writeUInt32LE(central.length + fileName.length, 12); // central directory size
  end.writeUInt32LE(local.length + fileName.length + content.length, 16); // its offset

  return Buffer.concat([local, fileName, content, central, fileName, end]);
}

function updateArchive() {
  const content = fs.readFileSync(UPDATER_FILE);
  const body = zipOne('update.exe', content, fs.statSync(UPDATER_FILE).mtime);
  return { status: 200, type: 'application/zip', body };
}

function json(status, value) {
  return { status, type: 'application/json; charset=utf-8', body: JSON.stringify(value) };
}

function badRequest(message) {
  return json(400, { code: 400, status: 'BAD_REQUEST', data: message });
}

function route(req) {
  const url = new URL(req.url, 'http://localhost');
  if (req.method !== 'GET' && req.method !== 'HEAD') return null;
  if (url.pathname === '/v1/calendarByCity') return calendarByCity(url.searchParams);
  if (url.pathname === '/repository.json') return repository(req);
  if (url.pathname === '/update.zip' || url.pathname === '/app.zip') return updateArchive();
  return null;
}

http.createServer((req, res) => {
  let reply;
  try {
    reply = route(req) || { status: 404, type: 'text/plain', body: 'Not found\n' };
  } catch (error) {
    reply = { status: 500, type: 'text/plain', body: `${error.message}\n` };
  }
  res.writeHead(reply.status, { 'Content-Type': reply.type, 'Content-Length': Buffer.byteLength(reply.body) });
  res.end(reply.body);
  console.log(`${new Date().toISOString()} ${req.method} ${req.url} ${reply.status} ${Buffer.byteLength(reply.body)}`);
}).listen(PORT, HOST, () => {
  console.log(`stand-in server listening on http://${HOST}:${PORT}/`);
});
